/*
 * Loads the embedded resources that two assemblies ask for by name and checks that each one comes
 * back as an image. The first loop covers the Bitmap properties of each assembly's
 * Properties.Resources. The second loop covers each form's resource set as its designer reads it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

namespace Enterprise.Tests.Resources
{
	public class RecursosTests
	{
		// Every image of Properties.Resources, and every resource set that a designer reads through
		// ComponentResourceManager(typeof(X)), is embedded under the name the code asks for and loads.
		[Fact]
		public void Recursos_CarregamComONomeQueOCodigoPede()
		{
			foreach (Assembly a in new[] { typeof(LibBase.Controles.NavegacaoPadrao).Assembly, typeof(Mod_Core.Controles.PesqGwPadrao).Assembly })
			{
				// throwOnError is true, so an assembly without a Properties.Resources type fails
				// the test here.
				Type recursos = a.GetType(a.GetName().Name + ".Properties.Resources", true);
				// Static and NonPublic, because the Resources properties are internal; reading
				// each Bitmap property loads it from the embedded resources.
				foreach (PropertyInfo p in recursos.GetProperties(BindingFlags.Static | BindingFlags.NonPublic).Where(p => p.PropertyType == typeof(Bitmap)))
					Assert.True(p.GetValue(null) is Bitmap, p.Name);
			}

			Type[] forms = {
				typeof(LibBase.Controles.FormPesqPadrao), typeof(LibBase.Controles.FormProgressBar), typeof(LibBase.Controles.FrmFiltroClassesProd),
				typeof(LibBase.Controles.FrmProcessando), typeof(LibBase.Forms.FrmWindowsServiceManager), typeof(Mod_Core.Controles.PesqGwPadrao),
				typeof(Mod_Core.Forms.Cep.FrmBuscaCep), typeof(Mod_Core.Forms.Cep.FrmCadNovoCep), typeof(Mod_Core.Forms.FrmAlteraLayout),
				typeof(Mod_Core.Forms.FrmAuditoria), typeof(Mod_Core.Forms.FrmCadBaseAuxiliar), typeof(Mod_Core.Forms.Script.FrmExibeScript),
				typeof(Mod_Core.Forms.Script.FrmScripts), typeof(Mod_Core.Forms.Script.FrmScriptsV2), typeof(Mod_Core.Forms.Vendas.FrmCartao),
				typeof(Mod_Core.Forms.Vendas.FrmCheque), typeof(Mod_Core.Forms.Vendas.FrmPreParcelamentoVenda), typeof(Mod_Core.Forms.Vendas.FrmVendaDetalhes) };
			foreach (Type form in forms)
			{
				// Asks only for the invariant set, creating it if needed and without falling back
				// to parent cultures, so null means nothing is embedded under the form's name.
				ResourceSet rs = new ComponentResourceManager(form).GetResourceSet(CultureInfo.InvariantCulture, true, false);
				Assert.True(rs != null, form.FullName);
				// Every entry of the set must be an Image or an Icon; the message names the form
				// and the key.
				foreach (DictionaryEntry e in rs)
					Assert.True(e.Value is Image || e.Value is Icon, form.FullName + " " + e.Key);
			}
		}
	}
}
