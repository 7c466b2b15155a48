/*
 * Saves and restores form state in a file with BinaryFormatter. Saving a FormPadrao walks its
 * whole control tree and collects GetInfo from each IRecuperaInformacoes control whose flag is
 * set, keyed by GetNome. It adds the form's OutrosDados under "OutrosDadosDoForm" and writes the
 * dictionary. Restoring reads the dictionary back, reassigns OutrosDados and passes each value to
 * the matching control's SetInfo. Other overloads write or read a single object, either at the
 * configured path or, as static methods, at a given path for one control. Each Tratado variant
 * calls its counterpart and discards any exception, returning null where a value is expected.
 */
using LibBase.Controles;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace LibBase.Base
{
    public class RecuperaInfoController
    {
        /// <summary>
        /// The path the instance methods use; the static overloads take their own path.
        /// </summary>
        private string caminhoArqCfg;

        public RecuperaInfoController(String caminhoArqCfg)
        {
            this.caminhoArqCfg = caminhoArqCfg;
        }

        public void RecuperarDadosTratado(FormPadrao form)
        {
            try
            {
                RecuperarDados(form);
            }
            catch (Exception)
            {
            }
        }

        public Object RecuperarDadosTratado()
        {
            try
            {
                return RecuperarDados();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public void RecuperarDados(FormPadrao form)
        {
            // A missing file leaves the form untouched.
            if (!File.Exists(caminhoArqCfg))
                return;

            BinaryFormatter formatter = new BinaryFormatter();
            Dictionary<String, object> informacoes = null;

            using (Stream fileR = File.Open(caminhoArqCfg, FileMode.OpenOrCreate))
            {
                // The cast expects a file written by GravarDados(FormPadrao). A file holding
                // another type throws InvalidCastException here.
                informacoes = (Dictionary<String, object>)formatter.Deserialize(fileR);
            }
            if (informacoes.ContainsKey("OutrosDadosDoForm"))
                form.OutrosDados = (OutrosDadosMap)informacoes["OutrosDadosDoForm"];

            if (informacoes == null)
                return;

            //Percorrer Informações Obtidas
            foreach (KeyValuePair<String, object> kv in informacoes)
            {
                //Objeto que possui Chave
                Control ctrl = form.Controls.Find(kv.Key, true).FirstOrDefault();
                //Caso esteja preenchido e seja Interface de Recuperação de Informações
                if (ctrl != null && ctrl is IRecuperaInformacoes)
                {
                    // Keys come from GetNome, but Controls.Find with searchAllChildren set matches
                    // them against Control.Name at any depth. A value is restored only when the
                    // two agree and the control's RecuperaInformacoes flag is true at load time.
                    IRecuperaInformacoes irec = (IRecuperaInformacoes)ctrl;
                    //Coloc o objeto por meio do método próprio de setar informações.
                    if (irec.RecuperaInformacoes)
                        irec.SetInfo(kv.Value);
                }
            }

        }


        /// <summary>
        /// Returns whatever single object the file holds, or null when the file does not exist.
        /// </summary>
        public Object RecuperarDados()
        {

            if (!File.Exists(caminhoArqCfg))
                return null;

            BinaryFormatter formatter = new BinaryFormatter();
            Object objRetorno = null;

            using (Stream fileR = File.Open(caminhoArqCfg, FileMode.OpenOrCreate))
            {
                objRetorno = formatter.Deserialize(fileR);
            }

            return objRetorno;
        }

        public void GravarDadosTratado(FormPadrao form)
        {
            try
            {
                GravarDados(form);
            }
            catch (Exception)
            {
            }
        }

        public void GravarDadosTratado(Object informacoes)
        {
            try
            {
                GravarDados(informacoes);
            }
            catch (Exception)
            {
            }
        }

        public void GravarDados(FormPadrao form)
        {

            Dictionary<String, object> informacoes = new Dictionary<string, object>();
            // OutrosDados is stored only when the form reports ContemOutrosDados.
            if (form.ContemOutrosDados)
                informacoes.Add("OutrosDadosDoForm", form.OutrosDados);
            // Only the top-level controls are visited here, and RecuperaInfo descends into their
            // children.
            foreach (Control ctrl in form.Controls)
            {
                RecuperaInfo(ctrl, informacoes);
            }

            BinaryFormatter formatter = new BinaryFormatter();

            //Garantir que diretório existirá
            string caminhoDiretorio = new FileInfo(caminhoArqCfg).Directory.FullName;
            if (!Directory.Exists(caminhoDiretorio))
                Directory.CreateDirectory(caminhoDiretorio);

            using (Stream file = File.Open(caminhoArqCfg, FileMode.OpenOrCreate))
            {
                formatter.Serialize(file, informacoes);
            }
        }

        public void GravarDados(Object informacoes)
        {

            BinaryFormatter formatter = new BinaryFormatter();

            string caminhoDiretorio = new FileInfo(caminhoArqCfg).Directory.FullName;
            if (!Directory.Exists(caminhoDiretorio))
                Directory.CreateDirectory(caminhoDiretorio);

            using (Stream file = File.Open(caminhoArqCfg, FileMode.OpenOrCreate))
            {
                formatter.Serialize(file, informacoes);
            }
        }

        public static void RecuperarDadosTratado(IRecuperaInformacoes controle, String arquivoNome)
        {
            try
            {
                RecuperarDados(controle, arquivoNome);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This method does not check that the file exists. FileMode.OpenOrCreate creates an empty
        /// file at arquivoNome when it is missing, and deserializing that empty stream throws.
        /// </summary>
        public static void RecuperarDados(IRecuperaInformacoes controle, String arquivoNome)
        {

            BinaryFormatter formatter = new BinaryFormatter();
            Object objRetorno;
            using (Stream fileR = File.Open(arquivoNome, FileMode.OpenOrCreate))
            {
                objRetorno = formatter.Deserialize(fileR);
            }

            // SetInfo is called only for a non-null stored object.
            if (objRetorno == null)
                return;

            controle.SetInfo(objRetorno);
        }

        public static void GravarDadosTratado(IRecuperaInformacoes controle, String arquivoNome)
        {
            try
            {
                GravarDados(controle, arquivoNome);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Saves the control's GetInfo whatever its RecuperaInformacoes flag says.
        /// </summary>
        public static void GravarDados(IRecuperaInformacoes controle, String arquivoNome)
        {
            Object objGravar = controle.GetInfo();

            BinaryFormatter formatter = new BinaryFormatter();

            //Garantir que diretório existirá
            string caminhoDiretorio = new FileInfo(arquivoNome).Directory.FullName;
            if (!Directory.Exists(caminhoDiretorio))
                Directory.CreateDirectory(caminhoDiretorio);

            using (Stream file = File.Open(arquivoNome, FileMode.OpenOrCreate))
            {
                formatter.Serialize(file, objGravar);
            }
        }

        /// <summary>
        /// Depth-first: each control's own value is added before its children's.
        /// </summary>
        private static void RecuperaInfo(Control ctrl, Dictionary<String, object> informacoes)
        {

            //Caso seja Controle de Recuperação de Informações
            if (ctrl is IRecuperaInformacoes)
            {
                // Dictionary.Add throws on a repeated key. Two flagged controls with the same
                // GetNome, or one named "OutrosDadosDoForm", make the whole save fail before the
                // file is opened.
                IRecuperaInformacoes irec = (IRecuperaInformacoes)ctrl;
                //Caso esteja selecionado para Recuperação de Informações
                if (irec.RecuperaInformacoes)
                    informacoes.Add(irec.GetNome(), irec.GetInfo());
            }

            //Caso tenha filho na árvore
            if (ctrl.HasChildren)
            {

                //Percorrer própria árvore
                foreach (Control child in ctrl.Controls)
                {
                    RecuperaInfo(child, informacoes);
                }
            }
        }


    }
}
