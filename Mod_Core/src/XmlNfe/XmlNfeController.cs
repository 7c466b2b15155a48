/*
 * Turns NF-e XML into an NFe object, reading from a file, from every XML file in a folder, or from
 * a string. Each input is read twice. The first pass loads it into a DataSet, whose inferred
 * tables (ide, emit, dest, total, prod, transp, cobr) supply header, party, total and product
 * values. The second pass streams it forward-only through an XmlTextReader and fills in the
 * per-product taxes in document order. CreateNfe ties the two together and delegates payment,
 * carrier and issuer to helper builders; GetDecimal normalizes every numeric text. DataSet name
 * lookups fall back to case-insensitive matching, which lets spellings such as natop find natOp.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.IO;
using Mod_Core.XmlNfce;

namespace Mod_Core.XmlNfe {
    public class XmlNfeController {

        /// <summary>
        /// Deserializa XML e devolve XmlDocument
        /// </summary>
        /// <param name="caminho">Caminho do arquivo</param>
        /// <exception cref="System.IO.IOException">Não foi possível abrir os arquivos especificados</exception>
        public static XmlDocument GetXmlDocument(String caminho) {
            XmlDocument xml = new XmlDocument();
            // With XmlResolver set to null, external DTDs and entities referenced by the file are
            // not fetched during Load.
            xml.XmlResolver = null;

            // FileShare.ReadWrite lets the file open even while another process holds it open for
            // writing. The stream is closed before the document is returned.
            using (System.IO.FileStream fi = new System.IO.FileStream(caminho, System.IO.FileMode.Open,
                System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite)) {
                xml.Load(fi);
            }

            return xml;
        }

        /// <summary>
        /// Parses every *.xml file directly inside the folder, excluding subfolders, in the order
        /// Directory.GetFiles returns them. The first failure stops the whole scan, and no partial
        /// list is returned.
        /// </summary>
        public static List<NFe> GetByPasta(String pasta) {
            List<NFe> result = new List<NFe>();
            // Tracks the file currently being parsed so the wrapped exception can name it. If
            // listing the folder itself fails, the name in the message is empty.
            String arquivo = "";

            try {
                String[] arquivos = Directory.GetFiles(pasta, "*.xml", SearchOption.TopDirectoryOnly);
                foreach (String a in arquivos) {
                    arquivo = a;
                    result.Add(GetByArquivo(arquivo));
                }
            } catch (Exception e) {
                // The original exception stays available as InnerException.
                throw new ApplicationException("Erro ao ler o arquivo " + arquivo, e);
            }

            return result;
        }

        /// <summary>
        /// Parses XML held in memory. One UTF-8 byte stream serves both the DataSet pass and the
        /// reader pass, and CaminhoXml is set to empty because there is no file.
        /// </summary>
        public static NFe GetByXmlString(String xml) {

            DataSet ds = null;
            XmlTextReader textReader = null;

            byte[] byteArray = new byte[xml.Length];
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            byteArray = encoding.GetBytes(xml);

            MemoryStream backupstream = new MemoryStream(byteArray);
            // memStream and backupstream refer to the same stream object.
            MemoryStream memStream = backupstream;

            backupstream.Seek(0, System.IO.SeekOrigin.Begin);
            // For an empty string neither the DataSet nor the reader is created, and CreateNfe is
            // still called with null for both.
            if (byteArray.Length != 0) {
                ds = new DataSet();
                ds.ReadXml(backupstream);
            }

            // ReadXml has consumed the shared stream, so this rewind is what lets the reader start
            // again from the first byte.
            backupstream.Seek(0, System.IO.SeekOrigin.Begin);
            if (byteArray.Length != 0) {
                textReader = new XmlTextReader(memStream);
                textReader.XmlResolver = null;
            }

            NFe result = CreateNfe(ds, textReader);
            result.CaminhoXml = "";

            return result;
        }


        /// <summary>
        /// Reads the file twice: ImpArquivo loads it into a DataSet, then an XmlTextReader streams
        /// it again for the tax pass. The using block disposes the reader after CreateNfe has
        /// consumed it, and the full path is kept in CaminhoXml.
        /// </summary>
        public static NFe GetByArquivo(String caminho) {
            DataSet ds = ImpArquivo(caminho);
            using (XmlTextReader textReader = new XmlTextReader(caminho)) {
                textReader.XmlResolver = null;

                NFe result = CreateNfe(ds, textReader);
                result.CaminhoXml = caminho;

                return result;
            }
        }


        /// <summary>
        /// Builds the NFe from two views of the same document: the DataSet supplies the header,
        /// totals, parties and product lines, and the reader then supplies the per-product taxes.
        /// The tax pass matches the n-th imposto block to the n-th prod row, so the products must
        /// already be in nfe.Produtos before the reader loop runs. Only the first row of
        /// single-occurrence tables such as ide, dest and icmstot is read.
        /// </summary>
        private static NFe CreateNfe(DataSet ds, XmlTextReader textReader) {
            NFe nfe = new NFe();

            DataSet dsProd = new DataSet();
            DataSet dsTotal = new DataSet();

            // DataRelation.DataSet is the set that owns the relation, so dsTotal becomes ds itself
            // whenever total has a child relation. If it has none, dsTotal stays an empty DataSet,
            // and Tables["icmstot"] below returns null.
            foreach (DataRelation dr in ds.Tables["total"].ChildRelations)
                dsTotal = dr.DataSet;

            foreach (DataRelation dr in ds.Tables["emit"].ChildRelations)
                dsProd = dr.DataSet;

            nfe.Pagamento = CreatePagamento(ds);
            nfe.Transportadora = CreateTransportadora(ds);
            nfe.Emitente = CreateEmitente(ds);

            // Each header value comes from the first ide row.
            nfe.Natureza = ds.Tables["ide"].Rows[0]["natop"].ToString();
            nfe.Modelo = ds.Tables["ide"].Rows[0]["mod"].ToString();
            nfe.Serie = ds.Tables["ide"].Rows[0]["serie"].ToString();
            nfe.Numero = ds.Tables["ide"].Rows[0]["nnf"].ToString();

            // All invoice totals come from the single icmstot row. GetDecimal turns their
            // dot-decimal text into decimals, and an empty value gives zero.
            nfe.Icms.Bc = GetDecimal(dsTotal.Tables["icmstot"].Rows[0]["vBC"].ToString());
            nfe.Icms.ValorTotal = GetDecimal(dsTotal.Tables["icmstot"].Rows[0]["vICMS"].ToString());

            nfe.IcmsSt.Bc = GetDecimal(dsTotal.Tables["icmstot"].Rows[0]["vBCST"].ToString());
            nfe.IcmsSt.ValorTotal = GetDecimal(dsTotal.Tables["icmstot"].Rows[0]["vST"].ToString());

            nfe.ValorProd = GetDecimal(dsTotal.Tables["icmstot"].Rows[0]["vProd"].ToString());
            nfe.ValorFrete = GetDecimal(dsTotal.Tables["icmstot"].Rows[0]["vFrete"].ToString());
            nfe.ValorSeguro = GetDecimal(dsTotal.Tables["icmstot"].Rows[0]["vSeg"].ToString());
            nfe.ValorOutros = GetDecimal(dsTotal.Tables["icmstot"].Rows[0]["vOutro"].ToString());
            
            nfe.ValorDescTot = GetDecimal(dsTotal.Tables["icmstot"].Rows[0]["vDesc"].ToString());

            nfe.Ipi.ValorTotal = GetDecimal(dsTotal.Tables["icmstot"].Rows[0]["vIPI"].ToString());
            nfe.ValorTotNfe = GetDecimal(dsTotal.Tables["icmstot"].Rows[0]["vNF"].ToString());

            nfe.Pis.ValorTotal = GetDecimal(dsTotal.Tables["icmstot"].Rows[0]["vPIS"].ToString());
            nfe.Cofins.ValorTotal = GetDecimal(dsTotal.Tables["icmstot"].Rows[0]["vCOFINS"].ToString());

            // Both Razao and Fantasia receive xNome, the one name the recipient carries.
            nfe.Destinatario.Razao = ds.Tables["dest"].Rows[0]["xNome"].ToString();
            nfe.Destinatario.Fantasia = ds.Tables["dest"].Rows[0]["xNome"].ToString();

            nfe.Destinatario.Endereco = ds.Tables["enderdest"].Rows[0]["xLgr"].ToString();
            nfe.Destinatario.EndNum = ds.Tables["enderdest"].Rows[0]["nro"].ToString();
            nfe.Destinatario.Bairro = ds.Tables["enderdest"].Rows[0]["xBairro"].ToString();
            nfe.Destinatario.Cidade = ds.Tables["enderdest"].Rows[0]["xMun"].ToString();
            // IE and CEP are optional. Their columns exist only if some element in the document
            // carries them, so this check avoids a missing-column exception and otherwise leaves
            // the property null.
            if (ds.Tables["dest"].Columns.Contains("IE")) nfe.Destinatario.IE = ds.Tables["dest"].Rows[0]["IE"].ToString();
            nfe.Destinatario.UF = ds.Tables["enderdest"].Rows[0]["UF"].ToString();
            nfe.Destinatario.CodigoIbge = ds.Tables["enderdest"].Rows[0]["cMun"].ToString();
            if (ds.Tables["enderdest"].Columns.Contains("CEP")) nfe.Destinatario.Cep = ds.Tables["enderdest"].Rows[0]["CEP"].ToString();
                        

            // Starts empty so a recipient with neither identifier still gets a non-null value.
            // CNPJ takes priority over CPF, and a CPF is stored in the same Cnpj field.
            nfe.Destinatario.Cnpj = "";
            
            if (ds.Tables["dest"].Columns.Contains("CNPJ"))
                nfe.Destinatario.Cnpj = ds.Tables["dest"].Rows[0]["CNPJ"].ToString();
            else if (ds.Tables["dest"].Columns.Contains("CPF"))
                nfe.Destinatario.Cnpj = ds.Tables["dest"].Rows[0]["CPF"].ToString();

            String xPed = "";
            // The purchase-order number is optional at invoice level; without a compra table or an
            // xPed column it stays empty.
            if (ds.Tables.Contains("compra") && ds.Tables["compra"].Columns.Contains("xPed"))
                xPed = ds.Tables["compra"].Rows[0]["xPed"].ToString().Trim();

            nfe.xPed = xPed;
                        
            // The DataSet turns the infNFe Id attribute into a column, so Autorizacao receives the
            // raw attribute text.
            nfe.Autorizacao = ds.Tables["infNfe"].Rows[0]["id"].ToString();

            // Uses dhEmi when present and falls back to dEmi otherwise. RetornaData keeps only the
            // date part in either case.
            if (ds.Tables["ide"].Columns.Contains("dhEmi"))
                nfe.DataEmissao = RetornaData(ds.Tables["ide"].Rows[0]["dhEmi"].ToString());
            else
                nfe.DataEmissao = RetornaData(ds.Tables["ide"].Rows[0]["dEmi"].ToString());

            // tpNF 0 gives ENTRADA and any other integer gives SAÍDA. Empty or non-numeric text
            // throws FormatException.
            int operacao = Convert.ToInt32(ds.Tables["ide"].Rows[0]["tpnf"].ToString());
            if (operacao == 0)
                nfe.Operacao = "ENTRADA";
            else
                nfe.Operacao = "SAÍDA";

            // Creates one ProdutoNfe per prod row, in document order. That order must match the
            // order of the imposto blocks walked later.
            for (int i = 0; i < ds.Tables["prod"].Rows.Count; i++) {
                decimal desconto = 0;
                // A column present for any product exists on every row, holding DBNull (empty
                // text) where a product lacks the value. Empty text therefore leaves the discount
                // at zero.
                if (ds.Tables["prod"].Columns.Contains("vDesc")) {
                    string sdesc = ds.Tables["prod"].Rows[i]["vDesc"].ToString().Trim();
                    if (sdesc.Length > 0)
                        desconto = GetDecimal(sdesc);
                }

                string xped;
                if (ds.Tables["prod"].Columns.Contains("xPed"))
                    xped = ds.Tables["prod"].Rows[i]["xPed"].ToString().Trim();
                else
                    xped = "";

                // Unid takes the taxable unit uTrib, not the commercial one. Codes and
                // descriptions are trimmed, and numbers go through GetDecimal.
                ProdutoNfe produto = new ProdutoNfe(nfe) {
                    Codigo = ds.Tables["prod"].Rows[i]["cprod"].ToString().Trim(),
                    Ean = ds.Tables["prod"].Rows[i]["cEAN"].ToString().Trim(),
                    Descricao = ds.Tables["prod"].Rows[i]["xProd"].ToString().Trim(),
                    Ncm = ds.Tables["prod"].Rows[i]["NCM"].ToString().Trim(),
                    Cfop = ds.Tables["prod"].Rows[i]["CFOP"].ToString().Trim(),
                    Unid = ds.Tables["prod"].Rows[i]["uTrib"].ToString().Trim(),
                    QtdTrib = GetDecimal(ds.Tables["prod"].Rows[i]["qTrib"].ToString()),
                    QtdCom = GetDecimal(ds.Tables["prod"].Rows[i]["qCom"].ToString()),
                    ValorUnitTrib = GetDecimal(ds.Tables["prod"].Rows[i]["vUnTrib"].ToString()),
                    ValorUnitCom = GetDecimal(ds.Tables["prod"].Rows[i]["vUnCom"].ToString()),
                    ValorTotal = GetDecimal(ds.Tables["prod"].Rows[i]["vProd"].ToString()),
                    ValorDesc = desconto
                };

                // Optional per-item charges stay zero when their column is absent. A row without
                // the value yields empty text, which GetDecimal also turns into zero.
                if (ds.Tables["prod"].Columns.Contains("vFrete")) produto.ValorFrete = GetDecimal(ds.Tables["prod"].Rows[i]["vFrete"].ToString());
                if (ds.Tables["prod"].Columns.Contains("vSeg")) produto.ValorSeguro = GetDecimal(ds.Tables["prod"].Rows[i]["vSeg"].ToString());
                if (ds.Tables["prod"].Columns.Contains("vOutro")) produto.ValorOutros = GetDecimal(ds.Tables["prod"].Rows[i]["vOutro"].ToString());
                // A missing indTot column defaults to "1". If the column exists but this row lacks
                // the value, IndTot becomes an empty string instead.
                if (ds.Tables["prod"].Columns.Contains("indTot")) produto.IndTot = ds.Tables["prod"].Rows[i]["indTot"].ToString().Trim();
                else produto.IndTot = "1";

                produto.xPed = xped;
                nfe.Produtos.Add(produto);
            }

            // State for the tax pass: impostos is true while inside an imposto element,
            // indiceProduto counts the completed imposto blocks, ultimaTag holds the previous
            // node's name, and trib holds the last tax group opened.
            bool impostos = false;

            textReader.Read();

            int indiceProduto = 0;
            String ultimaTag = "";
            String trib = "";
            //Percorre cada no do XML
            while (textReader.Read()) {
                // Element and end-element nodes carry a name but no value, while text nodes carry
                // a value and an empty name. Each text value is therefore paired with ultimaTag,
                // the element that encloses it. Whitespace nodes trim to empty and add nothing.
                String tagEncontrada = textReader.Name;
                String valorTag = textReader.Value.ToString().Trim();
                // Remembers the enclosing tax group so that shared tags such as CST or vBC reach
                // the right tax. II, PISST and COFINSST are recorded so that their CST and vBC
                // match none of the group-specific branches.
                if (tagEncontrada.Equals("ICMS") || tagEncontrada.Equals("PIS") || tagEncontrada.Equals("COFINS") || tagEncontrada.Equals("IPI")
                    || tagEncontrada.Equals("II") || tagEncontrada.Equals("PISST") || tagEncontrada.Equals("COFINSST")) {
                    trib = tagEncontrada;
                }
                // Example: for <vBC>100.00</vBC> inside ICMS, the text node arrives with ultimaTag
                // "vBC" and trib "ICMS", so the current product's Icms.Bc becomes 100.00.
                if (impostos && !valorTag.Equals("")) {
                    PreencheTribProd(ultimaTag, valorTag, trib, nfe.Produtos.ElementAt(indiceProduto));
                }

                // The imposto element produces a start node and an end node with the same name.
                // The start node turns impostos on; the end node turns it off and moves on to the
                // next product.
                if (tagEncontrada.Trim().Equals("imposto") & impostos) {
                    impostos = false;
                    indiceProduto++;
                } else if (tagEncontrada.Trim().Equals("imposto") && !impostos)
                    impostos = true;

                // Updated after the checks above so the next text node is paired with this node's
                // name.
                ultimaTag = tagEncontrada;
            }

            return nfe;
        }

        /// <summary>
        /// Reads the issuer from the first emit and enderEmit rows. CNPJ and xFant are optional and
        /// default to empty, while xNome, IE and the address fields are read without any check.
        /// </summary>
        private static Emitente CreateEmitente(DataSet ds) {
            Emitente emitente = new Emitente();
            DataSet dsEmit = new DataSet();
            // Same owner lookup as in CreateNfe: dsEmit is ds when emit has a child relation, and
            // an empty DataSet otherwise.
            foreach (DataRelation dr in ds.Tables["emit"].ChildRelations)
                dsEmit = dr.DataSet;

            emitente.Cnpj = "";
            emitente.Fantasia = "";

            // The column checks go through dsEmit and the reads through ds; after the loop above
            // these are the same set.
            if (dsEmit.Tables["emit"].Columns.Contains("CNPJ"))
                emitente.Cnpj = ds.Tables["emit"].Rows[0]["CNPJ"].ToString();
            if (dsEmit.Tables["emit"].Columns.Contains("xFant"))
                emitente.Fantasia = ds.Tables["emit"].Rows[0]["xFant"].ToString();

            emitente.Razao = ds.Tables["emit"].Rows[0]["xNome"].ToString();
            emitente.IE = ds.Tables["emit"].Rows[0]["IE"].ToString();
            emitente.UF = dsEmit.Tables["enderEmit"].Rows[0]["UF"].ToString().Trim();
            // Street and number are joined with one space; for example, xLgr "X" and nro "10" give
            // "X 10".
            emitente.Logradouro = dsEmit.Tables["enderEmit"].Rows[0]["xLgr"].ToString().Trim() + " " +
                dsEmit.Tables["enderEmit"].Rows[0]["nro"].ToString().Trim();
            emitente.CodigoIbge = dsEmit.Tables["enderEmit"].Rows[0]["cMun"].ToString().Trim();
            emitente.Cidade = dsEmit.Tables["enderEmit"].Rows[0]["xMun"].ToString().Trim();
            emitente.Bairro = dsEmit.Tables["enderEmit"].Rows[0]["xBairro"].ToString().Trim();
            if (dsEmit.Tables["enderEmit"].Columns.Contains("CEP")) emitente.Cep = dsEmit.Tables["enderEmit"].Rows[0]["CEP"].ToString().Trim();
            
            return emitente;
        }

        /// <summary>
        /// Builds the carrier from transp and its nested transporta and vol tables, copying only
        /// the fields whose columns exist and reading only the first row of each table.
        /// </summary>
        private static Transportadora CreateTransportadora(DataSet ds) {
            Transportadora transportadora = new Transportadora();
            DataSet dsTransp = new DataSet();
            foreach (DataRelation dr in ds.Tables["transp"].ChildRelations) {
                dsTransp = dr.DataSet;
            }

            // modFrete is read with no column check, by Convert.ToInt32 on the value in the first
            // transp row.
            transportadora.ModalidadeFrete = Convert.ToInt32(ds.Tables["transp"].Rows[0]["modFrete"]);

            // The table indexer returns null for a missing table, so carriers without transporta
            // or vol skip those blocks. Both blocks are also skipped when dsTransp stayed empty.
            if (dsTransp.Tables["transporta"] != null) {
                if (dsTransp.Tables["transporta"].Columns.Contains("CNPJ")) transportadora.Cnpj = dsTransp.Tables["transporta"].Rows[0]["CNPJ"].ToString();
                // Checked after CNPJ, so a CPF column overwrites Cnpj when both columns exist.
                if (dsTransp.Tables["transporta"].Columns.Contains("CPF")) transportadora.Cnpj = dsTransp.Tables["transporta"].Rows[0]["CPF"].ToString();
                if (dsTransp.Tables["transporta"].Columns.Contains("xNome")) transportadora.Nome = dsTransp.Tables["transporta"].Rows[0]["xNome"].ToString();
                if (dsTransp.Tables["transporta"].Columns.Contains("IE")) transportadora.IE = dsTransp.Tables["transporta"].Rows[0]["IE"].ToString();
                if (dsTransp.Tables["transporta"].Columns.Contains("xEnder")) transportadora.Endereco = dsTransp.Tables["transporta"].Rows[0]["xEnder"].ToString();
                if (dsTransp.Tables["transporta"].Columns.Contains("xMun")) transportadora.Municipio = dsTransp.Tables["transporta"].Rows[0]["xMun"].ToString();
                if (dsTransp.Tables["transporta"].Columns.Contains("UF")) transportadora.UF = dsTransp.Tables["transporta"].Rows[0]["UF"].ToString();
            }

            if (dsTransp.Tables["vol"] != null) {
                if (dsTransp.Tables["vol"].Columns.Contains("esp")) transportadora.Especificacao = dsTransp.Tables["vol"].Rows[0]["esp"].ToString();
                if (dsTransp.Tables["vol"].Columns.Contains("qVol")) transportadora.Volume = Convert.ToInt32(dsTransp.Tables["vol"].Rows[0]["qVol"].ToString().Replace('.', ','));
                if (dsTransp.Tables["vol"].Columns.Contains("pesoL")) transportadora.PesoLiquido = GetDecimal(dsTransp.Tables["vol"].Rows[0]["pesoL"].ToString());
                if (dsTransp.Tables["vol"].Columns.Contains("pesoB")) transportadora.PesoBruto = GetDecimal(dsTransp.Tables["vol"].Rows[0]["pesoB"].ToString());
            }

            return transportadora;
        }

        /// <summary>
        /// Derives the payment kind from indPag and takes free text from infAdic. Each cobr/dup row
        /// becomes a numbered installment, and their values are summed into ValorTotal.
        /// </summary>
        private static Pagamento CreatePagamento(DataSet ds) {
            Pagamento pagamento = new Pagamento();
            DataSet dsCobr = new DataSet();
            DataSet dsAudit = new DataSet();

            // 0 maps to A VISTA, 1 to A PRAZO, and anything else to OUTROS. From layout 4.0 on,
            // indPag stands in detPag and may be left out.
            DataTable tabIndPag = ds.Tables["ide"].Columns.Contains("indpag") ? ds.Tables["ide"] : ds.Tables["detPag"];
            // tabIndPag is null when ide lacks indPag and there is no detPag table. In that case,
            // or when the chosen table lacks the column, the text is empty.
            String indPagStr = tabIndPag != null && tabIndPag.Columns.Contains("indPag") ? tabIndPag.Rows[0]["indPag"].ToString().Trim() : "";
            // Empty text becomes 2, which the branch below labels OUTROS. When there are several
            // detPag rows, only the first row's indPag counts.
            int indPag = indPagStr.Length > 0 ? Convert.ToInt32(indPagStr) : 2;

            // InfoAdcionais stays unset when there is no infCpl.
            if (ds.Tables.Contains("infAdic") && ds.Tables["infAdic"].Columns.Contains("infCpl"))
                pagamento.InfoAdcionais = ds.Tables["infAdic"].Rows[0]["infCpl"].ToString();

            // dsCobr remains an empty DataSet when there is no cobr table or it has no nested
            // table. In that case no installments are listed and the total is zero.
            if (ds.Tables.Contains("cobr")) {
                foreach (DataRelation dr in ds.Tables["cobr"].ChildRelations)
                    dsCobr = dr.DataSet;
            }

            if (indPag == 0)
                pagamento.Tipo = "A VISTA";
            else if (indPag == 1)
                pagamento.Tipo = "A PRAZO";
            else
                pagamento.Tipo = "OUTROS";

            pagamento.Duplicatas = new List<Duplicata>();

            if (dsCobr.Tables.Contains("dup")) {
                for (int i = 0; i < dsCobr.Tables["dup"].Rows.Count; i++) {

                    Duplicata d = new Duplicata();

                    if (dsCobr.Tables["dup"].Columns.Contains("nDup")) d.Numero = dsCobr.Tables["dup"].Rows[i]["nDup"].ToString();
                    // dVenc is parsed only when it is non-blank, so a row without a due date keeps
                    // Data at its default.
                    if (dsCobr.Tables["dup"].Columns.Contains("dVenc") && !String.IsNullOrWhiteSpace(dsCobr.Tables["dup"].Rows[i]["dVenc"].ToString()))
                        d.Data = RetornaData(dsCobr.Tables["dup"].Rows[i]["dVenc"].ToString());
                    if (dsCobr.Tables["dup"].Columns.Contains("vDup")) d.Valor = dsCobr.Tables["dup"].Rows[i]["vDup"].ToString();
                    // Installment numbers follow row order starting at 1, independent of nDup.
                    d.Parcela = (i + 1).ToString();

                    pagamento.Duplicatas.Add(d);
                }
            }

            // Example: dup values "100.00" and "50.50" sum to 150.50.
            pagamento.ValorTotal = decimal.Zero;
            foreach (Duplicata d in pagamento.Duplicatas)
                pagamento.ValorTotal += GetDecimal(d.Valor);

            return pagamento;
        }

        /// <summary>
        /// Routes one tag/value pair to the product's tax objects; the first matching branch wins,
        /// and unmatched tags are ignored. CST, vBC, qBCProd, vAliqProd and the PIS/COFINS rates
        /// are checked against trib. Tags such as pICMS, vICMSST or vIPI are matched in any group.
        /// </summary>
        private static void PreencheTribProd(String tag, String valor, String trib, ProdutoNfe prd) {
            // orig is stored on the product itself rather than on a tax object.
            if (tag.Equals("orig")) {
                prd.Origem = valor;
            } else if (tag.Equals("CST") && trib.Equals("ICMS")) {
                prd.Icms.Cst = valor;
            } else if (tag.Equals("vBC") && trib.Equals("ICMS")) {
                prd.Icms.Bc = GetDecimal(valor);
            } else if (tag.Equals("pICMS")) {
                prd.Icms.Aliq = GetDecimal(valor);
            } else if (tag.Equals("vICMS")) {
                prd.Icms.ValorTotal = GetDecimal(valor);
            } else if (tag.Equals("pMVAST")) {
                prd.IcmsSt.Mva = valor;
            } else if (tag.Equals("pRedBC")) {
                prd.Icms.ReducaoBcAliq = GetDecimal(valor);
            } else if (tag.Equals("pRedBCST")) {
                prd.IcmsSt.ReducaoBcStAliq = GetDecimal(valor);
            } else if (tag.Equals("modBC")) {
                prd.Icms.ModBC = valor;
            } else if (tag.Equals("modBCST")) {
                prd.IcmsSt.ModBCST = valor;
            } else if (tag.Equals("vBCST")) {
                prd.IcmsSt.Bc = GetDecimal(valor);
            } else if (tag.Equals("pICMSST")) {
                prd.IcmsSt.Aliq = GetDecimal(valor);
            } else if (tag.Equals("vICMSST")) {
                prd.IcmsSt.ValorTotal = GetDecimal(valor);
            } else if (tag.Equals("vBCSTRet")) {
                prd.IcmsSt.RetAntBC = GetDecimal(valor);
            } else if (tag.Equals("vICMSSTRet")) {
                prd.IcmsSt.RetAntValor = GetDecimal(valor);
            } else if (tag.Equals("CSOSN")) {
                prd.Icms.CSOSN = valor;
            } else if (tag.Equals("pCredSN")) {
                prd.Icms.CredAliqSN = GetDecimal(valor);
            } else if (tag.Equals("vCredICMSSN")) {
                prd.Icms.CredValorSN = GetDecimal(valor);
            } else if (tag.Equals("CST") && trib.Equals("PIS")) {
                prd.Pis.Cst = valor;
            } else if (tag.Equals("vBC") && trib.Trim().Equals("PIS")) {
                prd.Pis.Bc = GetDecimal(valor);
            } else if (tag.Equals("qBCProd") && trib.Trim().Equals("PIS")) {
                prd.Pis.qBCProd = GetDecimal(valor);
            } else if (tag.Equals("vAliqProd") && trib.Trim().Equals("PIS")) {
                prd.Pis.vAliqProd = GetDecimal(valor);
            } else if (tag.Equals("pPIS") && trib.Equals("PIS")) {
                prd.Pis.Aliq = GetDecimal(valor);
            } else if (tag.Equals("vPIS") && trib.Equals("PIS")) {
                prd.Pis.ValorTotal = GetDecimal(valor);
            } else if (tag.Equals("CST") && trib.Equals("COFINS")) {
                prd.Cofins.Cst = valor;
            } else if (tag.Equals("vBC") && trib.Equals("COFINS")) {
                prd.Cofins.Bc = GetDecimal(valor);
            } else if (tag.Equals("qBCProd") && trib.Trim().Equals("COFINS")) {
                prd.Cofins.qBCProd = GetDecimal(valor);
            } else if (tag.Equals("vAliqProd") && trib.Trim().Equals("COFINS")) {
                prd.Cofins.vAliqProd = GetDecimal(valor);
            } else if (tag.Equals("pCOFINS") && trib.Equals("COFINS")) {
                prd.Cofins.Aliq = GetDecimal(valor);
            } else if (tag.Equals("vCOFINS") && trib.Equals("COFINS")) {
                prd.Cofins.ValorTotal = GetDecimal(valor);
            } else if (tag.Equals("cEnq")) {
                prd.Ipi.ClassEnquad = valor;
            } else if (tag.Equals("CNPJProd")) {
                prd.Ipi.CnpjProd = valor;
            } else if (tag.Equals("CST") && trib.Equals("IPI")) {
                prd.Ipi.Cst = valor;
            } else if (tag.Equals("pIPI")) {
                prd.Ipi.Aliq = GetDecimal(valor);
            } else if (tag.Equals("vBC") && trib.Equals("IPI")) {
                prd.Ipi.Bc = GetDecimal(valor);
            } else if (tag.Equals("vIPI")) {
                prd.Ipi.ValorTotal = GetDecimal(valor);
            } else if (tag.Equals("qUnid") && trib.Equals("IPI")) {
                prd.Ipi.QtdTotalUnidTrib = GetDecimal(valor);
            } else if (tag.Equals("vUnid") && trib.Equals("IPI")) {
                prd.Ipi.ValorUnidTributavel = GetDecimal(valor);
            }
        }

        /// <summary>
        /// Slices fixed positions: the year from characters 0–3, the month from 5–6 and the day
        /// from 8–9. The separators and anything after the tenth character are ignored, so a
        /// date-time text yields midnight of that day with the time and offset dropped.
        /// </summary>
        private static DateTime RetornaData(String data) {
            try {
                String ano = data.Substring(0, 4);
                String mes = data.Substring(5, 2);
                String dia = data.Substring(8, 2);
                DateTime dataRetorno = new DateTime(Convert.ToInt32(ano), Convert.ToInt32(mes), Convert.ToInt32(dia));
                return dataRetorno;
            } catch (Exception) {
                // Text that is too short, non-numeric or an impossible date ends up here. The
                // message includes the input, but the original exception is not attached.
                throw new ApplicationException("Erro ao converter a data " + data);
            }
        }

        /// <summary>
        /// Lê o arquivo XML e cria um objeto DataSet para ser feito o Mapeamento
        /// </summary>
        private static DataSet ImpArquivo(String caminho) {

            // ReadXml infers tables from nested and repeating elements, with attributes and simple
            // children as columns and relations for nesting. CreateNfe and the helpers depend on
            // those table names.
            DataSet ds = new DataSet();

            // Opened with FileShare.ReadWrite, like GetXmlDocument, so a file another process
            // still holds open can be read.
            using (System.IO.FileStream fi = new System.IO.FileStream(caminho, System.IO.FileMode.Open,
                System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite)) {
                ds.ReadXml(fi);
            }

            return ds;
        }

        private static XmlDocument ImpArquivoXml(String caminho) {
            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;

            using (System.IO.FileStream fi = new System.IO.FileStream(caminho, System.IO.FileMode.Open,
                System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite)) {
                xml.Load(fi);
            }

            return xml;
        }

        /// <summary>
        /// Parses XML numeric text with pt-BR rules: every dot becomes a comma, then every comma
        /// except the last is removed, so the last separator becomes the decimal one. Example:
        /// "1.234.56" becomes "1,234,56", then "1234,56", which parses as 1234.56; "12.50" gives
        /// 12.50.
        /// </summary>
        private static decimal GetDecimal(string s) {
            s = s.Trim().Replace('.', ',');

            // Blank input, including the empty text of DBNull, returns zero instead of throwing.
            if (String.IsNullOrWhiteSpace(s))
                return decimal.Zero;
            else {
                // Each pass deletes the first comma while more than one remains. The first and
                // last index are equal once a single comma is left, or both are -1 when there is
                // none.
                while (s.LastIndexOf(',') != s.IndexOf(',')) {
                    string p1 = s.Substring(0, s.IndexOf(',') + 1);
                    string p2 = s.Substring(s.IndexOf(',') + 1, s.Length - s.IndexOf(',') - 1);
                    s = p1.Replace(",", "") + p2;
                }

                // The fixed pt-BR format keeps the comma as the decimal separator whatever the
                // machine's culture. Non-numeric text throws FormatException.
                decimal result = Convert.ToDecimal(s, System.Globalization.CultureInfo.GetCultureInfo("pt-BR").NumberFormat);

                return result;
            }
        }
    }
}
