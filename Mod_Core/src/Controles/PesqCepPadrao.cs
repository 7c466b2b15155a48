/*
 * A UserControl for choosing a CEP, with a code box, disabled UF and city boxes, and a search
 * button. Leaving the code box looks the typed code up through GetCepByCep, and the button opens
 * FrmBuscaCep and then reloads by the chosen id. Each lookup ends in LoadCep or LoadEmptyCep,
 * which set the public properties, copy them into the boxes through LoadControles and raise
 * CepChanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LibBase.Controles;
using LibBase.Uteis;
using Mod_Core.Mapeamento;
using Mod_Core.Dal;
using Mod_Core.Forms.Cep;

namespace Mod_Core.Controles
{
    public partial class PesqCepPadrao : UserControl
    {
        public event PkValorChangedHandler CepChanged;
        
        public int CepId { get; private set; }
        public string Cep{get; private set;}
        public string Uf{get; private set;}
        public string Cidade{get;private set;}
        public string Bairro { get; private set; }
        public string Logradouro { get; private set; }

        public PesqCepPadrao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills only the displayed values. CepId, Bairro and Logradouro keep their previous
        /// values, and CepChanged is not raised.
        /// </summary>
        public void SetCep(string cep, string cidade, string uf)
        {
            Cep = cep; 
            Cidade = cidade; 
            Uf = uf;
            LoadControles();
        }

        /// <summary>
        /// Queries through the caller's context and leaves disposing it to the caller.
        /// </summary>
        public void SetCep(int CepID, Entities db)
        {
            var vcep = (from v in db.viewCep where v.cepID == CepID select v).FirstOrDefault();
            if (vcep != null) LoadCep(vcep);
            else LoadEmptyCep("");
        }


        /// <summary>
        /// The argument is compared with the trimmed column as given, so callers pass it already
        /// trimmed and unformatted. An empty string clears the control without a query.
        /// </summary>
        public void GetCepByCep(string cep)
        {
            if (cep.Length == 0)
            {
                LoadEmptyCep(cep);
                return;
            }

            using(Entities db = Ambiente.GetDb())
            {
                var vcep = (from vc in db.viewCep where vc.cep.Trim() == cep select vc).FirstOrDefault();
                // When no row matches but CepDal.ExisteCep reports the code, a row is generated
                // and saved, and the view is queried again so the new row can be loaded.
                if (vcep == null && CepDal.ExisteCep(cep))
                { 
                    CepDal.GerarNovoCep(cep, db);
                    db.SaveChanges(); 
                }

                vcep = (from vc in db.viewCep where vc.cep.Trim() == cep select vc).FirstOrDefault();
                if (vcep != null) LoadCep(vcep);
                else LoadEmptyCep(cep);
            }
        }

        public void GetCepById(int cepId)
        {
            // Zero means no CEP, so the control is cleared without opening a context.
            if (cepId == 0)
            {
                LoadEmptyCep("");
                return;
            }

            using (Entities db = Ambiente.GetDb())
            {
                var vcep = (from vc in db.viewCep where vc.cepID == cepId select vc).FirstOrDefault();
                if (vcep != null) LoadCep(vcep);
                else LoadEmptyCep("");
            }
        }

        private void LoadEmptyCep(string cep)
        {
            CepId = 0;
            Cep = "";
            Uf = "";
            Cidade = "";
            Bairro = "";
            Logradouro = "";
            LoadControles();
            // Raised after the boxes are updated, with empty args; subscribers read the control's
            // properties for the new values.
            if (CepChanged != null)CepChanged(this, new PkValorEventArgs());
        }

        private void LoadCep(viewCep vCep)
        {
            CepId = vCep.cepID;
            // Null columns become empty strings before trimming, so the properties are never null
            // after a load.
            Cep = (vCep.cep ?? "").Trim();
            Uf = (vCep.cd_uf??"").Trim();
            Cidade = (vCep.ds_cidade ?? "").Trim();
            Bairro = (vCep.Bairro??"").Trim();
            Logradouro = (vCep.Logradouro??"").Trim();
            LoadControles();
            if (CepChanged != null) CepChanged(this, new PkValorEventArgs()); ;
        }

        private void LoadControles()
        {
            txtCodigo.Text = (Cep ?? "").MascaraCEP();
            txtCidade.Text = Cidade ?? "";
            txtUf.Text = Uf ?? "";
        }

        private void btPesquisa_Click(object sender, EventArgs e)
        {
            try
            {
                FrmBuscaCep Pesquisa = null; 
                // With both city and UF known, the search starts from them in upper case without
                // accents. Otherwise it opens unfiltered.
                if (!String.IsNullOrEmpty(Cidade) && !String.IsNullOrEmpty(Uf)){
                    string uf = Uf.RemoverAcentos().ToUpper();
                    string cid = Cidade.RemoverAcentos().ToUpper();
                    Pesquisa = new FrmBuscaCep(cid, uf);
                }
                else Pesquisa = new FrmBuscaCep(); 
                
                Pesquisa.ShowDialog();
                if (!Pesquisa.IsDisposed && Pesquisa.CepId > 0) 
                {
                    // Reloads by id in a fresh context rather than trusting values from the
                    // dialog.
                    GetCepById(Pesquisa.CepId);
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown and the control is reset, so stale values are not left
                // behind.
                FormExcecao formEx = new FormExcecao(ex.Message, ex);
                formEx.ShowDialog();
                LoadEmptyCep("");
            }
        }

        private void txtCodigo_Leave(object sender, EventArgs e)
        {
            // Mask characters are stripped before lookup; for example "12.345-678" becomes
            // "12345678".
            string cep = txtCodigo.Text.Replace(".", "")
                .Replace("-", "").Replace(" ", "").Trim();
            try
            {
                GetCepByCep(cep);
                // LoadEmptyCep has cleared the box, so the stripped digits are put back for the
                // user to correct.
                if (String.IsNullOrEmpty(Cep) && cep.Length > 0)
                {
                    MessageBox.Show("Cep não encontrado", "Atenção"
                        , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtCodigo.Text = cep;
                }
            }
            catch (Exception ex)
            {
                FormExcecao formEx = new FormExcecao(ex.Message, ex);
                formEx.ShowDialog();
                LoadEmptyCep("");
            }
        }
    }
}
