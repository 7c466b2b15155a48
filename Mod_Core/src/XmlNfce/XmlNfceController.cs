/*
 * Reads invoice XML from a file, a folder or a string into Nfce objects. Each parse makes two
 * passes over the same XML. First, DataSet.ReadXml infers tables such as ide, emit, total, prod
 * and pag, which supply header, party, total, payment and product data. Then an XmlTextReader
 * walks the raw nodes and fills each product's tax fields by position. CreateNfce is the shared
 * core, and the public entry points differ only in where those two inputs come from. GetDecimal
 * and RetornaData normalise the number and date text along the way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Mod_Core.XmlNfce
{
	public class XmlNfceController
	{
		/// <summary>
		/// Loads the whole file into a DOM without resolving external references.
		/// FileShare.ReadWrite lets the file be opened even while another process holds it open for
		/// writing.
		/// </summary>
		public static XmlDocument GetXmlDocument(string caminho)
		{
			var xmlDocument = new XmlDocument();
			xmlDocument.XmlResolver = null;
			using (var fs = new FileStream(caminho, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				xmlDocument.Load(fs);
			}
			return xmlDocument;
		}

		/// <summary>
		/// Parses each *.xml file directly in the folder, skipping subfolders. The first failure
		/// stops the whole batch and is rethrown as ApplicationException naming the file being
		/// read. If the folder itself cannot be listed, that name is empty.
		/// </summary>
		public static List<Nfce> GetByPasta(string pasta)
		{

			var nfceLst = new List<Nfce>();

			string strCaminho = "";
			try
			{
				var arquivos = Directory.GetFiles(pasta, "*.xml", SearchOption.TopDirectoryOnly);
				foreach (var caminho in arquivos)
				{
					strCaminho = caminho;
					nfceLst.Add(GetByArquivo(strCaminho));
				}
			}
			catch (Exception ex)
			{
				throw new ApplicationException("Erro ao ler o arquivo " + strCaminho, ex);
			}
			return nfceLst;
		}


		/// <summary>
		/// Parses XML already held in memory. The text is UTF-8 encoded into one MemoryStream that
		/// feeds the DataSet pass and then, once rewound, the node-by-node tax pass. CaminhoXml is
		/// empty because there is no source file.
		/// </summary>
		public static Nfce GetByXmlString(string xml)
		{
			DataSet ds = null;
			XmlTextReader textReader = null;
			byte[] byteArray = new byte[xml.Length];
			var encoding = new UTF8Encoding();
			byteArray = encoding.GetBytes(xml);

			var mStreamReader = new MemoryStream(byteArray);
			var mStreamTextReader = mStreamReader;
			mStreamReader.Seek(0, SeekOrigin.Begin);
			if (byteArray.Length != 0)
			{
				ds = new DataSet();
				ds.ReadXml(mStreamReader);
			}
			// ReadXml leaves the stream at its end, so without this rewind the XmlTextReader would
			// see no nodes and no product taxes would be filled.
			mStreamTextReader.Seek(0, SeekOrigin.Begin);
			if (byteArray.Length != 0) textReader = new XmlTextReader(mStreamTextReader) { XmlResolver = null };
			var nfe = CreateNfce(ds, textReader);

			nfe.CaminhoXml = "";
			return nfe;
		}

		/// <summary>
		/// Keeps the path in CaminhoXml so each Nfce can be traced back to its file.
		/// </summary>
		public static Nfce GetByArquivo(string caminho)
		{
			var ds = ImpArquivo(caminho);

			// The file is opened a second time for the tax pass; this reader is closed when the parse ends.
			using (var textReader = new XmlTextReader(caminho))
			{
				textReader.XmlResolver = null;
				var nfe = CreateNfce(ds, textReader);
				nfe.CaminhoXml = caminho;
				return nfe;
			}
		}

		/// <summary>
		/// Builds the Nfce from both views of one XML document. Names such as "natop" or "icmstot"
		/// still find "natOp" or "ICMSTot" because DataSet lookups of table and column names fall
		/// back to a case-insensitive match. Header values come from Rows[0], the first occurrence,
		/// and a missing required table or column ends in an exception.
		/// </summary>
		private static Nfce CreateNfce(DataSet ds, XmlTextReader textReader)
		{
			var nfe = new Nfce();
			var dsItensprod = new DataSet();
			var dsTotal = new DataSet();

			// A relation of a table inside ds belongs to ds. So dsTotal becomes ds itself whenever
			// total has a child relation, such as the one ReadXml infers for a nested element.
			foreach (DataRelation rstTotal in ds.Tables["total"].ChildRelations)
				dsTotal = rstTotal.DataSet;

			foreach (DataRelation rstEmit in ds.Tables["emit"].ChildRelations)
				dsItensprod = rstEmit.DataSet;
			nfe.Pagamento = CreatePagamento(ds);
			nfe.Emitente = CreateEmitente(ds);
			nfe.Natureza = ds.Tables["ide"].Rows[0]["natop"].ToString();
			nfe.Modelo = ds.Tables["ide"].Rows[0]["mod"].ToString();
			nfe.Serie = ds.Tables["ide"].Rows[0]["serie"].ToString();
			nfe.Numero = ds.Tables["ide"].Rows[0]["nnf"].ToString();
			// Every total comes from the first icmstot row. GetDecimal turns dot-decimal text into
			// a decimal, so "150.00" becomes 150.00.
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
			// The recipient block is optional, so each dest read is guarded by table and column
			// checks. Razao and Fantasia both take xNome.
			if (ds.Tables.Contains("dest") && ds.Tables["dest"].Columns.Contains("xNome"))
			{
				nfe.Destinatario.Razao = ds.Tables["dest"].Rows[0]["xNome"].ToString();
				nfe.Destinatario.Fantasia = ds.Tables["dest"].Rows[0]["xNome"].ToString();
			}
			if (ds.Tables.Contains("enderdest"))
			{
				nfe.Destinatario.Endereco = ds.Tables["enderdest"].Rows[0]["xLgr"].ToString();
				nfe.Destinatario.EndNum = ds.Tables["enderdest"].Rows[0]["nro"].ToString();
				nfe.Destinatario.Bairro = ds.Tables["enderdest"].Rows[0]["xBairro"].ToString();
				nfe.Destinatario.Cidade = ds.Tables["enderdest"].Rows[0]["xMun"].ToString();
				nfe.Destinatario.UF = ds.Tables["enderdest"].Rows[0]["UF"].ToString();
				nfe.Destinatario.CodigoIbge = ds.Tables["enderdest"].Rows[0]["cMun"].ToString();
				if (ds.Tables["enderdest"].Columns.Contains("CEP"))
					nfe.Destinatario.Cep = ds.Tables["enderdest"].Rows[0]["CEP"].ToString();
			}
			if (ds.Tables.Contains("dest") && ds.Tables["dest"].Columns.Contains("IE"))
				nfe.Destinatario.IE = ds.Tables["dest"].Rows[0]["IE"].ToString();

			// Cnpj starts empty and holds the CNPJ when present, otherwise the CPF, so one field
			// carries either id.
			nfe.Destinatario.Cnpj = "";
			if (ds.Tables.Contains("dest") && ds.Tables["dest"].Columns.Contains("CNPJ"))
				nfe.Destinatario.Cnpj = ds.Tables["dest"].Rows[0]["CNPJ"].ToString();
			else if (ds.Tables.Contains("dest") && ds.Tables["dest"].Columns.Contains("CPF"))
				nfe.Destinatario.Cnpj = ds.Tables["dest"].Rows[0]["CPF"].ToString();
			string xPed = "";
			// Only the first compra row is used for the document-level order reference.
			if (ds.Tables.Contains("compra") && ds.Tables["compra"].Columns.Contains("xPed"))
				xPed = ds.Tables["compra"].Rows[0]["xPed"].ToString().Trim();
			nfe.xPed = xPed;
			nfe.Autorizacao = ds.Tables["infNfe"].Rows[0]["id"].ToString();
			// dhEmi is tried before dEmi, and RetornaData keeps only the date part in either case.
			if (ds.Tables["ide"].Columns.Contains("dhEmi"))
				nfe.DataEmissao = RetornaData(ds.Tables["ide"].Rows[0]["dhEmi"].ToString());
			else
				nfe.DataEmissao = RetornaData(ds.Tables["ide"].Rows[0]["dEmi"].ToString());
			// A tpnf of 0 maps to ENTRADA and any other number to SAÍDA. Non-numeric text makes
			// Convert.ToInt32 throw.
			int numEntrada = Convert.ToInt32(ds.Tables["ide"].Rows[0]["tpnf"].ToString());
			if (numEntrada == 0)
				nfe.Operacao = "ENTRADA";
			else
				nfe.Operacao = "SAÍDA";

			// Creates one ProdutoNfce per prod row, in document order. The tax pass below depends
			// on that order when it indexes Produtos by numItem.
			for (var i = 0; i < ds.Tables["prod"].Rows.Count; i++)
			{
				decimal vDesc = 0;
				if (ds.Tables["prod"].Columns.Contains("vDesc"))
				{
					// ReadXml adds a column if any row has the element, so a row lacking vDesc
					// holds DBNull. Its text is empty, and the length check leaves vDesc at 0.
					string strVdesc = ds.Tables["prod"].Rows[i]["vDesc"].ToString().Trim();
					if (strVdesc.Length > 0)
						vDesc = GetDecimal(strVdesc);
				}
				string xPedItem;
				if (ds.Tables["prod"].Columns.Contains("xPed"))
					xPedItem = ds.Tables["prod"].Rows[i]["xPed"].ToString().Trim();
				else
					xPedItem = "";

				// The product receives its parent nfe. Codes and texts are trimmed, and quantities
				// and values go through GetDecimal.
				var prd = new ProdutoNfce(nfe)
				{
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

					ValorDesc = vDesc
				};

				// Per-item freight, insurance and other charges are set only when their column
				// exists; otherwise they are left unset.
				if (ds.Tables["prod"].Columns.Contains("vFrete"))
					prd.ValorFrete = GetDecimal(ds.Tables["prod"].Rows[i]["vFrete"].ToString());

				if (ds.Tables["prod"].Columns.Contains("vSeg"))
					prd.ValorSeguro = GetDecimal(ds.Tables["prod"].Rows[i]["vSeg"].ToString());

				if (ds.Tables["prod"].Columns.Contains("vOutro"))
					prd.ValorOutros = GetDecimal(ds.Tables["prod"].Rows[i]["vOutro"].ToString());

				// When the indTot column is missing, every item defaults to "1".
				if (ds.Tables["prod"].Columns.Contains("indTot"))
					prd.IndTot = ds.Tables["prod"].Rows[i]["indTot"].ToString().Trim();
				else
					prd.IndTot = "1";
				prd.xPed = xPedItem;
				nfe.Produtos.Add(prd);
			}

			// Tax pass state: iniciarTrib is true between an imposto start tag and its end tag,
			// tributo remembers the last ICMS, PIS, COFINS or IPI wrapper seen, and preValue holds
			// the previous node's name.
			bool iniciarTrib = false;
			// The first node is consumed here and never examined.
			textReader.Read();
			int numItem = 0;

			var preValue = ""; ;

			var tributo = "";

			while (textReader.Read())
			{
				// A text node has an empty Name. For <CST>00</CST>, the text node arrives with
				// currValue "" and preValue "CST", which is the pair passed to PreencheTribProd.
				// Start and end tags have an empty Value and are filtered out by the check below.
				var currValue = textReader.Name;
				var value = textReader.Value.ToString().Trim();

				// Only the exact wrapper names match. Elements such as ICMS00 or PISAliq leave
				// tributo unchanged, so a CST or vBC inside them is routed by the wrapper seen
				// just before.
				if (currValue.Equals("ICMS") || currValue.Equals("PIS") ||
					currValue.Equals("COFINS") || currValue.Equals("IPI"))
				{
					tributo = currValue;
				}

				if (iniciarTrib)
				{
					if (value.Equals("") == false)
						PreencheTribProd(preValue, value, tributo, nfe.Produtos.ElementAt(numItem));
				}

				// The start and end tags of imposto share one name, so that name toggles the
				// state. The end tag closes the block and moves numItem to the next product, and
				// the next start tag opens a block again. For example, inside the second item's
				// imposto block numItem is 1, so its values land on Produtos[1].
				if (currValue.Trim().Equals("imposto") & iniciarTrib)
				{
					iniciarTrib = false;
					numItem++;
				} else if (currValue.Trim().Equals("imposto") && iniciarTrib == false)
				{
					iniciarTrib = true;
				}

				preValue = currValue;
			}

			return nfe;
		}

		/// <summary>
		/// Reads the issuer from the emit row and its nested enderEmit table. dsEmitente comes from
		/// emit's child relations, so it is ds itself when that relation exists. CNPJ and xFant
		/// default to empty, while xNome, IE and the address fields are required. Logradouro joins
		/// street and number with a space, so "Rua A" and "10" give "Rua A 10".
		/// </summary>
		private static Emitente CreateEmitente(DataSet ds)
		{
			var emitente = new Emitente();
			var dsEmitente = new DataSet();
			foreach (DataRelation rst in ds.Tables["emit"].ChildRelations) dsEmitente = rst.DataSet;
			emitente.Cnpj = "";
			emitente.Fantasia = "";
			if (dsEmitente.Tables["emit"].Columns.Contains("CNPJ"))
				emitente.Cnpj = ds.Tables["emit"].Rows[0]["CNPJ"].ToString();
			if (dsEmitente.Tables["emit"].Columns.Contains("xFant"))
				emitente.Fantasia = ds.Tables["emit"].Rows[0]["xFant"].ToString();
			emitente.Razao = ds.Tables["emit"].Rows[0]["xNome"].ToString();
			emitente.IE = ds.Tables["emit"].Rows[0]["IE"].ToString();

			emitente.UF = dsEmitente.Tables["enderEmit"].Rows[0]["UF"].ToString().Trim();
			emitente.Logradouro = dsEmitente.Tables["enderEmit"].Rows[0]["xLgr"].ToString().Trim() + " " +
								  dsEmitente.Tables["enderEmit"].Rows[0]["nro"].ToString().Trim();
			emitente.CodigoIbge = dsEmitente.Tables["enderEmit"].Rows[0]["cMun"].ToString().Trim();
			emitente.Cidade = dsEmitente.Tables["enderEmit"].Rows[0]["xMun"].ToString().Trim();
			emitente.Bairro = dsEmitente.Tables["enderEmit"].Rows[0]["xBairro"].ToString().Trim();
			if (dsEmitente.Tables["enderEmit"].Columns.Contains("CEP"))
				emitente.Cep = dsEmitente.Tables["enderEmit"].Rows[0]["CEP"].ToString().Trim();


			return emitente;
		}

		/// <summary>
		/// Builds one Pagamento per payment row, taken from detPag when that table exists and from
		/// pag otherwise. Every entry shares the same InfoAdcionais text and the same Tipo label
		/// derived from indPag.
		/// </summary>
		private static List<Pagamento> CreatePagamento(DataSet ds)
		{
			var pag = new List<Pagamento>();

			var dsEmitente = new DataSet();

			int formaPag;
			string infoAdicionais = "";
			string formaPagamento = "";
			DataTable tabPag = ds.Tables.Contains("detPag") ? ds.Tables["detPag"] : ds.Tables["pag"];
			string indPag = "";
			// indpag is looked up on ide first, then on the first payment row. When neither has
			// it, the value defaults to 2.
			if (ds.Tables["ide"].Columns.Contains("indpag"))
				indPag = ds.Tables["ide"].Rows[0]["indpag"].ToString().Trim();
			else if (tabPag.Columns.Contains("indPag"))
				indPag = tabPag.Rows[0]["indPag"].ToString().Trim();
			formaPag = indPag.Length > 0 ? Convert.ToInt32(indPag) : 2;
			if (ds.Tables.Contains("infAdic") && ds.Tables["infAdic"].Columns.Contains("infCpl"))
				infoAdicionais = ds.Tables["infAdic"].Rows[0]["infCpl"].ToString();

			// 0 gives "A VISTA" and 1 gives "A PRAZO"; any other value, including the default 2,
			// gives "OUTROS".
			if (formaPag == 0)
				formaPagamento = "A VISTA";
			else if (formaPag == 1)
				formaPagamento = "A PRAZO";
			else
				formaPagamento = "OUTROS";

			for (var i = 0; i < tabPag.Rows.Count; i++)
			{
				var tipoPagamento = tabPag.Rows[i]["tPag"].ToString().Trim();

				var valorPagamento = GetDecimal(tabPag.Rows[i]["vPag"].ToString());
				pag.Add(new Pagamento()
				{
					InfoAdcionais = infoAdicionais,
					Tipo = formaPagamento,
					TipoPagamento = tipoPagamento,
					Valor = valorPagamento
				});
			}
			return pag;
		}
		/// <summary>
		/// Maps one element-name and text pair from the tax pass onto a product's tax holders. Tags
		/// shared between taxes, such as CST, vBC, qBCProd and vAliqProd, are also checked against
		/// trib, the last wrapper seen. Tags belonging to one tax, such as pICMS or vPIS, match by
		/// name alone. The first matching branch wins, and unknown tags change nothing.
		/// </summary>
		private static void PreencheTribProd(string tag, string valor, string trib, ProdutoNfce prd)
		{
			// orig is matched before any tax check, so it is stored on the product whatever
			// wrapper encloses it.
			if (tag.Equals("orig"))
			{
				prd.Origem = valor;
			}
			else if (tag.Equals("CST") && trib.Equals("ICMS"))
			{
				prd.Icms.Cst = valor;
			}
			else if (tag.Equals("vBC") && trib.Equals("ICMS"))
			{
				prd.Icms.Bc = GetDecimal(valor);
			}
			else if (tag.Equals("pICMS"))
			{
				prd.Icms.Aliq = GetDecimal(valor);
			}
			else if (tag.Equals("vICMS"))
			{
				prd.Icms.ValorTotal = GetDecimal(valor);
			}
			else if (tag.Equals("pMVAST"))
			{
				prd.IcmsSt.Mva = valor;
			}
			else if (tag.Equals("pRedBC"))
			{
				prd.Icms.ReducaoBcAliq = GetDecimal(valor);
			}
			else if (tag.Equals("pRedBCST"))
			{
				prd.IcmsSt.ReducaoBcStAliq = GetDecimal(valor);
			}
			else if (tag.Equals("modBC"))
			{
				prd.Icms.ModBC = valor;
			}
			else if (tag.Equals("modBCST"))
			{
				prd.IcmsSt.ModBCST = valor;
			}
			else if (tag.Equals("vBCST"))
			{
				prd.IcmsSt.Bc = GetDecimal(valor);
			}
			else if (tag.Equals("pICMSST"))
			{
				prd.IcmsSt.Aliq = GetDecimal(valor);
			}
			else if (tag.Equals("vICMSST"))
			{
				prd.IcmsSt.ValorTotal = GetDecimal(valor);
			}
			else if (tag.Equals("vBCSTRet"))
			{
				prd.IcmsSt.RetAntBC = GetDecimal(valor);
			}
			else if (tag.Equals("vICMSSTRet"))
			{
				prd.IcmsSt.RetAntValor = GetDecimal(valor);
			}
			else if (tag.Equals("CSOSN"))
			{
				prd.Icms.CSOSN = valor;
			}
			else if (tag.Equals("pCredSN"))
			{
				prd.Icms.CredAliqSN = GetDecimal(valor);
			}
			else if (tag.Equals("vCredICMSSN"))
			{
				prd.Icms.CredValorSN = GetDecimal(valor);
			}
			else if (tag.Equals("CST") && trib.Equals("PIS"))
			{
				prd.Pis.Cst = valor;
			}
			else if (tag.Equals("vBC") && trib.Trim().Equals("PIS"))
			{
				prd.Pis.Bc = GetDecimal(valor);
			}
			else if (tag.Equals("qBCProd") && trib.Trim().Equals("PIS"))
			{
				prd.Pis.qBCProd = GetDecimal(valor);
			}
			else if (tag.Equals("vAliqProd") && trib.Trim().Equals("PIS"))
			{
				prd.Pis.vAliqProd = GetDecimal(valor);
			}
			else if (tag.Equals("pPIS"))
			{
				prd.Pis.Aliq = GetDecimal(valor);
			}
			else if (tag.Equals("vPIS"))
			{
				prd.Pis.ValorTotal = GetDecimal(valor);
			}
			else if (tag.Equals("CST") && trib.Equals("COFINS"))
			{
				prd.Cofins.Cst = valor;
			}
			else if (tag.Equals("vBC") && trib.Equals("COFINS"))
			{
				prd.Cofins.Bc = GetDecimal(valor);
			}
			else if (tag.Equals("qBCProd") && trib.Trim().Equals("COFINS"))
			{
				prd.Cofins.qBCProd = GetDecimal(valor);
			}
			else if (tag.Equals("vAliqProd") && trib.Trim().Equals("COFINS"))
			{
				prd.Cofins.vAliqProd = GetDecimal(valor);
			}
			else if (tag.Equals("pCOFINS"))
			{
				prd.Cofins.Aliq = GetDecimal(valor);
			}
			else if (tag.Equals("vCOFINS"))
			{
				prd.Cofins.ValorTotal = GetDecimal(valor);
			}
			else if (tag.Equals("cEnq"))
			{
				prd.Ipi.ClassEnquad = valor;
			}
			else if (tag.Equals("CNPJProd"))
			{
				prd.Ipi.CnpjProd = valor;
			}
			else if (tag.Equals("CST") && trib.Equals("IPI"))
			{
				prd.Ipi.Cst = valor;
			}
			else if (tag.Equals("pIPI"))
			{
				prd.Ipi.Aliq = GetDecimal(valor);
			}
			else if (tag.Equals("vBC") && trib.Equals("IPI"))
			{
				prd.Ipi.Bc = GetDecimal(valor);
			}
			else if (tag.Equals("vIPI"))
			{
				prd.Ipi.ValorTotal = GetDecimal(valor);

			} else if (tag.Equals("qUnid") && trib.Equals("IPI"))
			{
				prd.Ipi.QtdTotalUnidTrib = GetDecimal(valor);
			} else if (tag.Equals("vUnid") && trib.Equals("IPI"))
			{
				prd.Ipi.ValorUnidTributavel = GetDecimal(valor);
			}
		}

		/// <summary>
		/// Takes characters 0-3 as the year, 5-6 as the month and 8-9 as the day. A bare yyyy-MM-dd
		/// value and a timestamp with time and offset therefore give the same midnight DateTime.
		/// Text shorter than ten characters, non-digits or an impossible date raise an
		/// ApplicationException that carries the input.
		/// </summary>
		private static DateTime RetornaData(string data)
		{
			try
			{
				string ano = data.Substring(0, 4);
				string mes = data.Substring(5, 2);
				string dia = data.Substring(8, 2);
				var retorno = new DateTime(Convert.ToInt32(ano), Convert.ToInt32(mes), Convert.ToInt32(dia));
				return retorno;
			}
			catch (Exception)
			{
				throw new ApplicationException("Erro ao converter a data " + data);
			}
		}

		/// <summary>
		/// Loads the file into a DataSet, letting ReadXml infer tables from the element structure.
		/// FileShare.ReadWrite keeps a writer that holds the file open from blocking the read.
		/// </summary>
		private static DataSet ImpArquivo(string caminho) {
			var ds = new DataSet();
            using (var fs = new FileStream(caminho, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                ds.ReadXml(fs);
            }
            return ds;
		}

		/// <summary>
		/// Parses dot-decimal XML numbers with pt-BR rules, where the comma is the decimal
		/// separator. Every dot becomes a comma, and blank text returns 0. While more than one
		/// comma remains, the first one is dropped, so only the last stays as the decimal point:
		/// "1.234.56" becomes "1,234,56", then "1234,56", then 1234.56.
		/// </summary>
		private static decimal GetDecimal(string s)
		{
			s = s.Trim().Replace('.', ',');
			if (string.IsNullOrWhiteSpace(s))
				return 0;
			while (s.LastIndexOf(',') != s.IndexOf(',')) {
				string int_part = s.Substring(0, s.IndexOf(',') + 1);
				string decimal_part = s.Substring(s.IndexOf(',') + 1, s.Length - s.IndexOf(',') - 1);
				s = int_part.Replace(",", "") + decimal_part;
			}
			var retorno = Convert.ToDecimal(s, CultureInfo.GetCultureInfo("pt-BR").NumberFormat);
			return retorno;
		}
	}
}
