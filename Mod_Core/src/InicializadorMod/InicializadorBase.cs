/*
 * Base class that gives initializers a progress window running on its own thread: start it, update
 * its caption while working, then signal it to stop. Exceptions during start-up are swallowed.
 */
#region

using System;
using System.Threading;
using LibBase.Controles;
using Mod_Core.Dal;
using Mod_Core.Mapeamento;
using Mod_Core.MapeamentoCep;

#endregion

namespace Mod_Core.InicializadorMod{
	public abstract class InicializadorBase{
		private FormProgressBar frmProgressBar;
		private Thread t;

		public void IniciarProgressBar(){
			frmProgressBar = new FormProgressBar("Processando... Por favor aguarde");
			try{
				t = new Thread(frmProgressBar.Iniciar);
				t.Start();
			} catch (Exception ex){
			}
		}

		public void IniciarProgressBar(string caption){
			frmProgressBar = new FormProgressBar(caption);
			try{
				t = new Thread(frmProgressBar.Iniciar);
				t.Start();
			} catch (Exception ex){
			}
		}

		public void AtualizarProgressBar(string caption){
			if (frmProgressBar != null)
				frmProgressBar.caption = caption;
		}

		public void FinalizarProgressBar(){
			try{
				if (t == null)
					return;
				// Stopping only clears continuarExecucao; the thread is not joined, and without a
				// prior start the method returns at once.
				frmProgressBar.continuarExecucao = false;
			} catch (Exception ex){
			}
		}
	}
}
