/*
 * Form that records a new postal code. The save handler normalises and checks the typed fields,
 * builds the entity through CepDal.GerarNovoCep and saves it in the main context. When the form
 * was opened with no arguments, it then writes matching Localidade, Logradouro and Bairro rows
 * into the separate CEP database in one transaction. If that second write fails, the main row is
 * deleted again so both stores agree. CepId gives the saved key to the caller once the form hides.
 */
#region

using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using LibBase.Controles;
using Mod_Core.Dal;
using Mod_Core.Mapeamento;
using Mod_Core.MapeamentoCep;

#endregion

namespace Mod_Core.Forms.Cep{
	public partial class FrmCadNovoCep : FormPadrao{
		/// <summary>
		/// Main context, either supplied by the caller or fetched from Ambiente by the
		/// parameterless constructor.
		/// </summary>
		private Mapeamento.Entities Db;
		/// <summary>
		/// CEP database context; only the parameterless constructor sets it, and it is only used
		/// when vtex is false.
		/// </summary>
		private MapeamentoCep.Entities DbCep;
		/// <summary>
		/// True when a caller passed city and UF; then only the main database is written and UF and
		/// city stay disabled.
		/// </summary>
		private bool vtex = true;
		/// <summary>
		/// Key of the saved row, read by the caller after the form hides; 0 when nothing was kept.
		/// </summary>
		public int CepId;

		/// <summary>
		/// Shares the caller's context, so the SaveChanges in the save handler also commits any
		/// changes the caller has pending in it.
		/// </summary>
		public FrmCadNovoCep(string cidade, string uf, Mapeamento.Entities db){
			Db = db;
			InitializeComponent();
			txtUf.Text = uf;
			txtCidade.Text = cidade;
		}


		/// <summary>
		/// Standalone use: both contexts come from Ambiente and UF and city become editable.
		/// </summary>
		public FrmCadNovoCep(){
			InitializeComponent();
			vtex = false;

			Db = Ambiente.GetDb();
			DbCep = Ambiente.GetDb<global::Mod_Core.MapeamentoCep.Entities>(LibBase.Ambiente.eNomeConexao.Cep);

			txtUf.Enabled = true;
			txtCidade.Enabled = true;

			txtCep.Focus();
			txtCep.Select();
		}

		/// <summary>
		/// Hides rather than closes, so the caller can still read CepId.
		/// </summary>
		private void btSair1_Click(object sender, EventArgs e){
			Hide();
		}

		private void btGravar1_Click(object sender, EventArgs e){
			object novo = null;
			try{
				// Strips dots, dashes and spaces, so 12.345-678 becomes 12345678 and passes the
				// 8-character check.
				var cep = txtCep.Text.Replace(".", "").Replace("-", "").Replace(" ", "").Trim();
				var uf = txtUf.Text.Trim();
				var cidade = txtCidade.Text.Trim();
				var bairro = txtBairro.Text.Trim();
				var logradouro = txtLogradouro.Text.Trim();

				if (cep.Length != 8){
					ExibirMensagem("Cep inválido");
					return;
				}

				if ((uf.Length == 0) ||
				    (cidade.Length == 0) ||
				    (bairro.Length == 0) ||
				    (logradouro.Length == 0)){
					ExibirMensagem("Dados não preenchidos");
					return;
				}

				// Create, add and save in this order so entidade.cepID is filled before the
				// CEP-base insert runs.
				var entidade = CepDal.GerarNovoCep(cep, uf, cidade, bairro, logradouro, Db);
				novo = entidade;

				Db.cep.Add(entidade);

				Db.SaveChanges();

				CepId = entidade.cepID;
				// If this insert throws, its rows are rolled back and the main row is removed again.
				if (!vtex){
					try{
						insereBaseCep(cep, uf, cidade, bairro, logradouro);
					} catch (Exception exBase){
						// CepId goes back to 0 and the form stays open for another attempt.
						Db.cep.Remove(entidade);
						Db.SaveChanges();
						CepId = 0;
						ExibirExcecao(exBase.Message, exBase);
						return;
					}
				}

				ExibirMensagem("Novo Cep gravado com sucesso!");
			} catch (System.Data.Entity.Validation.DbEntityValidationException ex){
				// Flattens every validation error from SaveChanges into one message joined with ";
				// " after the exception text.
				var errorMessages =
					ex.EntityValidationErrors.SelectMany(x => x.ValidationErrors).Select(x => x.ErrorMessage);
				var fullErrorMessage = string.Join("; ", errorMessages);
				var exceptionMessage = ex.Message + " - " + fullErrorMessage;
				ExibirExcecao(exceptionMessage, ex);
				// Detaching the unsaved entity stops the next SaveChanges on this shared context
				// from trying it again.
				if (novo != null) Db.Entry(novo).State = System.Data.Entity.EntityState.Detached;
				return;
			}

			// Reached only after success, so the form closes then.
			Hide();
		}

		/// <summary>
		/// Writes Localidade, then Logradouro, then Bairro in one transaction on DbCep.
		/// </summary>
		private void insereBaseCep(string cep, string uf, string cidade, string bairro, string logradouro){
			using (var tr = DbCep.Database.BeginTransaction()){
			// Each new key is the table's current maximum plus one, for example 1200 gives 1201;
			// First() throws if the table is empty.
			var _logNuSeq = DbCep.Logradouro.OrderByDescending(x => x.LOG_NU_SEQUENCIAL).First().LOG_NU_SEQUENCIAL + 1;
			var _locNuSeq = DbCep.Localidade.OrderByDescending(x => x.LOC_NU_SEQUENCIAL).First().LOC_NU_SEQUENCIAL + 1;
			var _baiNuSeq = DbCep.Bairro.OrderByDescending(x => x.BAI_NU_SEQUENCIAL).First().BAI_NU_SEQUENCIAL + 1;
			var locIn = "D";

			// The new locality covers only this code: both range columns hold cep and the city
			// fills both name columns.
			var sql = @"INSERT INTO Localidade
                                                ([LOC_NU_SEQUENCIAL]
                                                ,[LOC_NOSUB]
                                                ,[LOC_NO]
                                                ,[CEP]
                                                ,[UFE_SG]
                                                ,[LOC_IN_TIPO_LOCALIDADE]
                                                ,[FAIXA_CEP_INI]
                                                ,[FAIXA_CEP_FINAL])
                                            VALUES
                                                ( @_locNuSeq
                                                ,@cidade
                                                ,@cidade
                                                ,@cep
                                                ,@uf
                                                ,@locIn
                                                ,@cep
                                                ,@cep )";

			DbCep.Database.ExecuteSqlCommand(sql, new SqlParameter("_locNuSeq", _locNuSeq),
			                                 new SqlParameter("cidade", cidade),
			                                 new SqlParameter("cep", cep),
			                                 new SqlParameter("uf", uf),
			                                 new SqlParameter("locIn", locIn));


			// Links the street to the new locality and to the bairro key inserted next.
			sql = @"INSERT INTO Logradouro
                                       ([LOG_NU_SEQUENCIAL]
                                       ,[UFE_SG]
                                       ,[LOG_NO]
                                       ,[LOG_NOME]
                                       ,[CEP]
                                       ,[LOG_NO_SEM_ACENTO]
                                       ,BAI_NU_SEQUENCIAL_INI
                                       ,LOC_NU_SEQUENCIAL
                                       ,LOG_TIPO_LOGRADOURO
                                       ,LOG_STATUS_TIPO_LOG)
                                 VALUES
                                       (@_logNuSeq
                                        ,@uf
                                        ,@logradouro
                                        ,@logradouro
                                        ,@cep
                                        ,@logradouro
                                        ,@_baiNuSeq
                                        ,@_locNuSeq
                                        ,''
                                        ,'S')";

			DbCep.Database.ExecuteSqlCommand(sql, new SqlParameter("_logNuSeq", _logNuSeq),
			                                 new SqlParameter("uf", uf),
			                                 new SqlParameter("logradouro", logradouro),
			                                 new SqlParameter("_baiNuSeq", _baiNuSeq),
			                                 new SqlParameter("_locNuSeq", _locNuSeq),
			                                 new SqlParameter("cep", cep));

			sql = @"INSERT INTO Bairro
                                       ([BAI_NU_SEQUENCIAL]
                                       ,[UFE_SG]
                                       ,[LOC_NU_SEQUENCIAL]
                                       ,[BAI_NO]
                                       ,[BAI_NO_ABREV])
                                 VALUES
                                       (@_baiNuSeq
                                        ,@uf
                                        ,@_locNuSeq                                        
                                        ,@bairro
                                        ,@bairro)";

			DbCep.Database.ExecuteSqlCommand(sql, new SqlParameter("_baiNuSeq", _baiNuSeq),
			                                 new SqlParameter("uf", uf),
			                                 new SqlParameter("bairro", bairro),
			                                 new SqlParameter("_locNuSeq", _locNuSeq));
			// Nothing is committed before this point; leaving the using block without Commit
			// discards all three inserts.
			tr.Commit();
			}
		}
	}
}
