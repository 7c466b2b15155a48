/*
 * Turns CT-e XML files into CTe objects in two passes over each file. ImpArquivo loads the file
 * into a DataSet, and CreateCte with its party and address builders copies the first row of the
 * inferred tables into the CTe and its Emitente, Remetente, Destinatario and Endereco objects. A
 * second, streaming pass with XmlTextReader walks every node and, inside imp elements, hands leaf
 * text to PreencheTribProd, which routes it by tag name and by the last tax group seen. GetByPasta
 * repeats this for each XML file at the top of a folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;

namespace Mod_Core.XmlCte
{
    public class XmlCteController {

        /// <summary>
        /// Reads only *.xml files directly in pasta, not subfolders. The first failure aborts the
        /// loop and is rethrown as ApplicationException naming the file being read, with the
        /// original as inner exception, so no partial list is returned; if the folder cannot be
        /// listed the name is empty.
        /// </summary>
        public static List<CTe> GetByPasta(string pasta) {
            List<CTe> cteList = new List<CTe>();
            string arquivo = "";
            try {
                foreach (string fileName in Directory.GetFiles(pasta, "*.xml", SearchOption.TopDirectoryOnly)) {
                    arquivo = fileName;
                    cteList.Add(GetByArquivo(arquivo));
                }
            }
            catch (Exception exc) {
                throw new ApplicationException("Erro ao ler o arquivo " + arquivo, exc);
            }
            return cteList;
        }


        /// <summary>
        /// The file is opened twice, once by ImpArquivo and once by this reader, which is disposed
        /// after CreateCte returns. A null XmlResolver keeps the reader from fetching external
        /// resources the document references.
        /// </summary>
        public static CTe GetByArquivo(string caminho) {
            DataSet ds = ImpArquivo(caminho);
            using (XmlTextReader textReader = new XmlTextReader(caminho)) {
                textReader.XmlResolver = null;

                CTe cte = CreateCte(ds, textReader);

                return cte;
            }
        }

        //method create cte
        private static CTe CreateCte(DataSet ds, XmlTextReader textReader) {
            CTe cte = new CTe();
            DataSet dsAux = null;

            // Every field reads row 0, so only the first occurrence of each element counts. A
            // missing table makes Tables return null and throw NullReferenceException, and a
            // missing column throws ArgumentException; forPag is the only ide column treated as
            // optional.
            cte.Autorizacao = ds.Tables["infCte"].Rows[0]["id"].ToString();
            cte.ChaveAcesso = ds.Tables["ide"].Rows[0]["cCT"].ToString();
            cte.Cfop = ds.Tables["ide"].Rows[0]["CFOP"].ToString();
            cte.NaturezaOperacao = ds.Tables["ide"].Rows[0]["natOp"].ToString();
            if (ds.Tables["ide"].Columns.Contains("forPag")) cte.FormaPagamento = ds.Tables["ide"].Rows[0]["forPag"].ToString();
            cte.ModeloDocumento = ds.Tables["ide"].Rows[0]["mod"].ToString();
            cte.Serie = ds.Tables["ide"].Rows[0]["serie"].ToString();
            cte.Numero = ds.Tables["ide"].Rows[0]["nCT"].ToString();
            cte.DataEmissao = RetornaData(ds.Tables["ide"].Rows[0]["dhEmi"].ToString());
            cte.TipoAmbiente = ds.Tables["ide"].Rows[0]["tpAmb"].ToString();
            cte.TipoCTe = ds.Tables["ide"].Rows[0]["tpCTe"].ToString();
            cte.Modal = ds.Tables["ide"].Rows[0]["modal"].ToString();
            // Monetary values pass through GetDecimal so that a dot decimal separator is accepted.
            cte.ValorTotalPrestacao = GetDecimal(ds.Tables["vPrest"].Rows[0]["vTPrest"].ToString());
            cte.ValorReceber = GetDecimal(ds.Tables["vPrest"].Rows[0]["vRec"].ToString());
            // Pegando relacionamentos
            foreach (DataRelation tartget in ds.Tables["ide"].ChildRelations)
                dsAux = (DataSet)tartget.DataSet;

            // The relation loop leaves dsAux as the DataSet owning ide's relations, which is ds;
            // if ide has no child relation dsAux stays null and this line throws.
            cte.TomadorServico = dsAux.Tables["toma03"].Rows[0]["toma"].ToString();

            //preenche informações do emitente
            cte.Emitente = CreateEmitente(ds);

            //preenche as informações do remetente
            cte.Remetente = CreateRemetente(ds);

            //preenche as informações do destinatário
            cte.Destinatario = CreateDestinatario(ds);

            // Lendo tags do xml e atribuindo os valores de ICMS, PIS, COFINS e IPI no objeto CTe
            textReader.Read();
            // The Read above consumes the first node before the loop. isCapturaImposto flips on at
            // an imp start tag and off at its end tag, since both nodes are named imp.
            bool isCapturaImposto = false;
            int numeroImp = 0;
            string currentTag = "";
            string currentTrib = "";

            // Text nodes have an empty name, so currentTag still holds the enclosing element when
            // their value arrives. Trace: imp turns capture on, ICMS sets currentTrib, CST becomes
            // currentTag, and text "00" calls PreencheTribProd("CST", "00", "ICMS"), setting
            // Icms.Cst. Whitespace nodes trim to empty and are skipped, though they reset
            // currentTag.
            while (textReader.Read()) {
                string tag = textReader.Name;
                string value = textReader.Value.ToString().Trim();
                // Only nodes named exactly ICMS, PIS, COFINS or IPI change the group, so inner
                // names such as ICMS00 keep the outer one.
                if ((tag.Equals("ICMS")) || (tag.Equals("PIS")) || (tag.Equals("COFINS")) || (tag.Equals("IPI")))
                    currentTrib = tag;
                if (isCapturaImposto && !value.Equals(""))
                    PreencheTribProd(currentTag, value, currentTrib, cte);

                if (tag.Trim().Equals("imp") & isCapturaImposto) {
                    isCapturaImposto = false;
                    numeroImp++;
                }
                else if (tag.Trim().Equals("imp") && !isCapturaImposto)
                    isCapturaImposto = true;

                currentTag = tag;
            }

            return cte;

        }
        // método que cria o objeto emitente e preenche com os valores lidos do xml
        private static Emitente CreateEmitente(DataSet ds) {
            // Name is required; CNPJ, CPF, IE and xFant are copied only when their column exists.
            // As in CreateCte the relation loop yields the owning DataSet, and with no child
            // relation the fresh empty DataSet makes CreateEndereco throw.
            Emitente emitente = new Emitente();
            string tabelaEmitente = "emit", tabelaEmitenteEndereco = "enderEmit";

            emitente.Nome = ds.Tables[tabelaEmitente].Rows[0]["xNome"].ToString();
            if (ds.Tables[tabelaEmitente].Columns.Contains("CNPJ"))
                emitente.Cnpj = ds.Tables[tabelaEmitente].Rows[0]["CNPJ"].ToString();
            if (ds.Tables[tabelaEmitente].Columns.Contains("CPF"))
                emitente.Cpf = ds.Tables[tabelaEmitente].Rows[0]["CPF"].ToString();
            if (ds.Tables[tabelaEmitente].Columns.Contains("IE"))
                emitente.IE = ds.Tables[tabelaEmitente].Rows[0]["IE"].ToString();
            if (ds.Tables[tabelaEmitente].Columns.Contains("xFant"))
                emitente.Fantasia = ds.Tables[tabelaEmitente].Rows[0]["xFant"].ToString();

            DataSet dsEmitente = new DataSet();
            foreach (DataRelation tartget in ds.Tables[tabelaEmitente].ChildRelations)
                dsEmitente = (DataSet)tartget.DataSet;
            emitente.End = CreateEndereco(dsEmitente, tabelaEmitenteEndereco);

            return emitente;
        }
        // método que cria o objeto Remetente e preenche com os valores lidos do xml
        private static Remetente CreateRemetente(DataSet ds) {
            // Same pattern as CreateEmitente, for the rem and enderReme tables.
            Remetente remetente = new Remetente();
            string tabelaRemetente = "rem", tabelaRemetenteEndereco = "enderReme";

            remetente.Nome = ds.Tables[tabelaRemetente].Rows[0]["xNome"].ToString();
            if (ds.Tables[tabelaRemetente].Columns.Contains("CNPJ"))
                remetente.Cnpj = ds.Tables[tabelaRemetente].Rows[0]["CNPJ"].ToString();
            if (ds.Tables[tabelaRemetente].Columns.Contains("CPF"))
                remetente.Cpf = ds.Tables[tabelaRemetente].Rows[0]["CPF"].ToString();
            if (ds.Tables[tabelaRemetente].Columns.Contains("IE"))
                remetente.IE = ds.Tables[tabelaRemetente].Rows[0]["IE"].ToString();
            if (ds.Tables[tabelaRemetente].Columns.Contains("xFant"))
                remetente.Fantasia = ds.Tables[tabelaRemetente].Rows[0]["xFant"].ToString();

            DataSet dsRemetente = new DataSet();
            foreach (DataRelation tartget in ds.Tables[tabelaRemetente].ChildRelations)
                dsRemetente = (DataSet)tartget.DataSet;
            remetente.End = CreateEndereco(dsRemetente, tabelaRemetenteEndereco);

            return remetente;
        }
        // método que cria o objeto Destinatario e preenche com os valores lidos do xml
        private static Destinatario CreateDestinatario(DataSet ds) {
            // Same pattern, for the dest and enderDest tables.
            Destinatario destinatario = new Destinatario();
            string tabelaDestinatario = "dest", tabelaDestinatarioEndereco = "enderDest";

            destinatario.Nome = ds.Tables[tabelaDestinatario].Rows[0]["xNome"].ToString();
            if (ds.Tables[tabelaDestinatario].Columns.Contains("CNPJ"))
                destinatario.Cnpj = ds.Tables[tabelaDestinatario].Rows[0]["CNPJ"].ToString();
            if (ds.Tables[tabelaDestinatario].Columns.Contains("CPF"))
                destinatario.Cpf = ds.Tables[tabelaDestinatario].Rows[0]["CPF"].ToString();
            if (ds.Tables[tabelaDestinatario].Columns.Contains("IE"))
                destinatario.IE = ds.Tables[tabelaDestinatario].Rows[0]["IE"].ToString();
            if (ds.Tables[tabelaDestinatario].Columns.Contains("xFant"))
                destinatario.Fantasia = ds.Tables[tabelaDestinatario].Rows[0]["xFant"].ToString();

            DataSet dsDestinatario = new DataSet();
            foreach (DataRelation tartget in ds.Tables[tabelaDestinatario].ChildRelations)
                dsDestinatario = (DataSet)tartget.DataSet;
            destinatario.End = CreateEndereco(dsDestinatario, tabelaDestinatarioEndereco);
            return destinatario;
        }

        /// <summary>
        /// xLgr, nro, xBairro, xMun, cMun and UF are required and throw when their column is
        /// missing; CEP, xCpl, cPais and xPais are copied only when present, otherwise the object
        /// keeps its defaults.
        /// </summary>
        private static Endereco CreateEndereco(DataSet dsEndereco, string lcTabela) {
            Endereco endereco = new Endereco();

            endereco.Logradouro = dsEndereco.Tables[lcTabela].Rows[0]["xLgr"].ToString();
            endereco.Numero = dsEndereco.Tables[lcTabela].Rows[0]["nro"].ToString();
            endereco.Bairro = dsEndereco.Tables[lcTabela].Rows[0]["xBairro"].ToString();
            endereco.Cidade = dsEndereco.Tables[lcTabela].Rows[0]["xMun"].ToString();
            endereco.CodigoMunicipioIbge = dsEndereco.Tables[lcTabela].Rows[0]["cMun"].ToString();
            if (dsEndereco.Tables[lcTabela].Columns.Contains("CEP"))
                endereco.Cep = dsEndereco.Tables[lcTabela].Rows[0]["CEP"].ToString();
            endereco.Uf = dsEndereco.Tables[lcTabela].Rows[0]["UF"].ToString();
            if (dsEndereco.Tables[lcTabela].Columns.Contains("xCpl"))
                endereco.Complemento = dsEndereco.Tables[lcTabela].Rows[0]["xCpl"].ToString();
            if (dsEndereco.Tables[lcTabela].Columns.Contains("cPais"))
                endereco.CodigoPais = dsEndereco.Tables[lcTabela].Rows[0]["cPais"].ToString();
            if (dsEndereco.Tables[lcTabela].Columns.Contains("xPais"))
                endereco.Pais = dsEndereco.Tables[lcTabela].Rows[0]["xPais"].ToString();

            return endereco;
        }

        //método que preenche os objeto icms, pis, cofins com os valores da respectiva tag lida no xml
        private static void PreencheTribProd(string tag, string valor, string trib, CTe prd) {


            // The first matching branch wins. CST, vBC, qUnid and vUnid are routed by trib because
            // the same name occurs in several groups; other tags such as pICMS or vPIS match by
            // name alone. Values land in prd.Icms, IcmsSt, Pis, Cofins and Ipi, which must
            // therefore be non-null; unlisted tags are ignored.
            if (tag.Equals("CST") && trib.Equals("ICMS")) {
                prd.Icms.Cst = valor;
            }


            else if (tag.Equals("vBC") && trib.Equals("ICMS"))
                prd.Icms.Bc = GetDecimal(valor);

            else if (tag.Equals("pICMS"))
                prd.Icms.Aliq = GetDecimal(valor);

            else if (tag.Equals("vICMS"))
                prd.Icms.ValorTotal = GetDecimal(valor);

            else if (tag.Equals("pMVAST"))
                prd.IcmsSt.Mva = valor;

            else if (tag.Equals("pRedBCST"))
                prd.IcmsSt.ReducaoBcStAliq = GetDecimal(valor);


            else if (tag.Equals("modBC"))
                prd.Icms.ModBC = valor;

            else if (tag.Equals("modBCST"))
                prd.IcmsSt.ModBCST = valor;

            else if (tag.Equals("vBCST"))
                prd.IcmsSt.Bc = GetDecimal(valor);

            else if (tag.Equals("pICMSST"))
                prd.IcmsSt.Aliq = GetDecimal(valor);

            else if (tag.Equals("vICMSST"))
                prd.IcmsSt.ValorTotal = GetDecimal(valor);

            else if (tag.Equals("vBCSTRet"))
                prd.IcmsSt.RetAntBC = GetDecimal(valor);

            else if (tag.Equals("vICMSSTRet"))
                prd.IcmsSt.RetAntValor = GetDecimal(valor);

            else if (tag.Equals("CSOSN"))
                prd.Icms.CSOSN = valor;

            else if (tag.Equals("pCredSN"))
                prd.Icms.CredAliqSN = GetDecimal(valor);

            else if (tag.Equals("vCredICMSSN"))
                prd.Icms.CredValorSN = GetDecimal(valor);

            else if (tag.Equals("CST") && trib.Equals("PIS"))
                prd.Pis.Cst = valor;

            else if (tag.Equals("vBC") && trib.Trim().Equals("PIS"))
                prd.Pis.Bc = GetDecimal(valor);

            else if (tag.Equals("pPIS"))
                prd.Pis.Aliq = GetDecimal(valor);

            else if (tag.Equals("vPIS"))
                prd.Pis.ValorTotal = GetDecimal(valor);

            else if (tag.Equals("CST") && trib.Equals("COFINS"))
                prd.Cofins.Cst = valor;

            else if (tag.Equals("vBC") && trib.Equals("COFINS"))
                prd.Cofins.Bc = GetDecimal(valor);

            else if (tag.Equals("pCOFINS"))
                prd.Cofins.Aliq = GetDecimal(valor);

            else if (tag.Equals("vCOFINS"))
                prd.Cofins.ValorTotal = GetDecimal(valor);

            else if (tag.Equals("cEnq"))
                prd.Ipi.ClassEnquad = valor;

            else if (tag.Equals("CNPJProd"))
                prd.Ipi.CnpjProd = valor;

            else if (tag.Equals("CST") && trib.Equals("IPI"))
                prd.Ipi.Cst = valor;

            else if (tag.Equals("pIPI"))
                prd.Ipi.Aliq = GetDecimal(valor);

            else if (tag.Equals("vBC") && trib.Equals("IPI"))
                prd.Ipi.Bc = GetDecimal(valor);

            else if (tag.Equals("vIPI"))
                prd.Ipi.ValorTotal = GetDecimal(valor);

            else if (tag.Equals("qUnid") && trib.Equals("IPI"))
                prd.Ipi.QtdTotalUnidTrib = GetDecimal(valor);

            else if (tag.Equals("vUnid") && trib.Equals("IPI"))
                prd.Ipi.ValorUnidTributavel = GetDecimal(valor);
        }

        /// <summary>
        /// Takes characters 0-3, 5-6 and 8-9 as year, month and day, so any text starting
        /// "yyyy-MM-dd" works and time and offset are dropped; shorter or non-numeric text throws.
        /// </summary>
        private static DateTime RetornaData(string data) {
            string ano = data.Substring(0, 4);
            string mes = data.Substring(5, 2);
            string dia = data.Substring(8, 2);
            DateTime retorno = new DateTime(Convert.ToInt32(ano), Convert.ToInt32(mes), Convert.ToInt32(dia));
            return retorno;
        }

        /// <summary>
        /// ReadXml infers the schema: nested or repeated elements become related tables named after
        /// the element, while attributes and simple children become columns. FileShare.ReadWrite
        /// allows reading while another process has the file open for writing.
        /// </summary>
        private static DataSet ImpArquivo(string caminho) {
            DataSet ds = new DataSet();
            using (FileStream fsSourceXml = new FileStream(caminho, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
                ds.ReadXml(fsSourceXml);
            }
            return ds;
        }
        /// <summary>
        /// Loads the file into an XmlDocument with external resolution disabled, sharing the file
        /// as ImpArquivo does.
        /// </summary>
        private static System.Xml.XmlDocument ImpArquivoXml(string caminho) {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.XmlResolver = null;
            using (FileStream fsSourceXml = new FileStream(caminho, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
                doc.Load(fsSourceXml);
            }
            return doc;
        }


        /// <summary>
        /// Turns dots into commas, deletes the first comma while more than one remains, and parses
        /// with pt-BR rules, where the comma is the decimal separator. Example: "1.234.56" becomes
        /// "1,234,56", then "1234,56", then 1234.56; "150.00" gives 150.00. Empty or non-numeric
        /// text throws FormatException.
        /// </summary>
        private static decimal GetDecimal(string s) {
            s = s.Trim().Replace('.', ',');
            while (!(s.LastIndexOf(',') == s.IndexOf(','))) {
                string s1 = s.Substring(0, s.IndexOf(',') + 1);
                string s2 = s.Substring(s.IndexOf(',') + 1, s.Length - s.IndexOf(',') - 1);
                s = s1.Replace(",", "") + s2;
            }
            decimal retorno = Convert.ToDecimal(s, System.Globalization.CultureInfo.GetCultureInfo("pt-BR").NumberFormat);

            return retorno;
        }




    }
}
