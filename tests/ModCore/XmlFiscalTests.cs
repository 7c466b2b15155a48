/*
 * Builds processed NF-e, NFC-e and CT-e documents from string fragments and checks what
 * XmlNfeController, XmlNfceController and XmlCteController read from a folder, a file or a string.
 * Each test instance creates its own temporary folder in the constructor, and Dispose, which xUnit
 * calls afterwards, deletes it with everything written into it. Nfe varies only the number, the
 * operation type and the payment indicator. The tests derive newer-layout variants by string
 * replacement on these texts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Mod_Core.XmlCte;
using Mod_Core.XmlNfce;
using Mod_Core.XmlNfe;
using Xunit;

namespace Enterprise.Tests.ModCore
{
	public class XmlFiscalTests : IDisposable
	{
		/// <summary>
		/// A GUID in "N" format, 32 hex digits without hyphens, makes the folder unique per test
		/// instance, so GetByPasta sees only the files that test wrote.
		/// </summary>
		private readonly string pasta;

		public XmlFiscalTests()
		{
			pasta = Path.Combine(Path.GetTempPath(), "xmlfiscal_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(pasta);
		}

		public void Dispose()
		{
			// The delete is recursive, so the subfolders made by PastaComArquivoRuim go too.
			Directory.Delete(pasta, true);
		}

		/// <summary>
		/// The emitter block is shared by the NF-e and the NFC-e. The tests expect Logradouro to be
		/// xLgr and nro joined by one space.
		/// </summary>
		private const string Emit =
			"<emit><CNPJ>11222333000181</CNPJ><xNome>Loja Teste Ltda</xNome><xFant>Loja Teste</xFant>" +
			"<enderEmit><xLgr>Rua A</xLgr><nro>10</nro><xBairro>Centro</xBairro><cMun>3550308</cMun><xMun>Sao Paulo</xMun><UF>SP</UF><CEP>01001000</CEP></enderEmit>" +
			"<IE>111222333444</IE><CRT>3</CRT></emit>";

		/// <summary>
		/// Builds one item whose vProd string serves as unit price, line value and the base of
		/// every tax. ICMS takes the given CST and value, while PIS and COFINS are fixed at CST 01
		/// with 1.65 and 7.60.
		/// </summary>
		private static string Det(int item, string codigo, string vProd, string cstIcms, string vIcms)
		{
			return "<det nItem=\"" + item + "\"><prod><cProd>" + codigo + "</cProd><cEAN>7891234567895</cEAN><xProd>Produto " + codigo + "</xProd>" +
				"<NCM>61091000</NCM><CFOP>5102</CFOP><uCom>UN</uCom><qCom>2.0000</qCom><vUnCom>" + vProd + "</vUnCom><vProd>" + vProd + "</vProd>" +
				"<cEANTrib>7891234567895</cEANTrib><uTrib>UN</uTrib><qTrib>2.0000</qTrib><vUnTrib>" + vProd + "</vUnTrib><indTot>1</indTot></prod>" +
				"<imposto><ICMS><ICMS00><orig>0</orig><CST>" + cstIcms + "</CST><modBC>3</modBC><vBC>" + vProd + "</vBC><pICMS>18.00</pICMS><vICMS>" + vIcms + "</vICMS></ICMS00></ICMS>" +
				"<PIS><PISAliq><CST>01</CST><vBC>" + vProd + "</vBC><pPIS>1.65</pPIS><vPIS>1.65</vPIS></PISAliq></PIS>" +
				"<COFINS><COFINSAliq><CST>01</CST><vBC>" + vProd + "</vBC><pCOFINS>7.60</pCOFINS><vCOFINS>7.60</vCOFINS></COFINSAliq></COFINS></imposto></det>";
		}

		/// <summary>
		/// Totals for Nfe's two items: vProd 300.00 is 100.00 plus 200.00, and vPIS 3.30 and
		/// vCOFINS 15.20 are twice the per-item 1.65 and 7.60.
		/// </summary>
		private const string Total =
			"<total><ICMSTot><vBC>300.00</vBC><vICMS>36.00</vICMS><vBCST>0.00</vBCST><vST>0.00</vST><vProd>300.00</vProd><vFrete>0.00</vFrete>" +
			"<vSeg>0.00</vSeg><vDesc>0.00</vDesc><vII>0.00</vII><vIPI>0.00</vIPI><vPIS>3.30</vPIS><vCOFINS>15.20</vCOFINS><vOutro>0.00</vOutro><vNF>300.00</vNF></ICMSTot></total>";

		/// <summary>
		/// numero goes to nNF, and tpNF and indPag go to the header; the Id and the protocol key
		/// stay fixed whatever the number. dest carries both CNPJ and CPF, and the two instalments
		/// are 150.00 and 150.50.
		/// </summary>
		private static string Nfe(string numero, string tpNF, string indPag)
		{
			return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
				"<nfeProc versao=\"3.10\" xmlns=\"http://www.portalfiscal.inf.br/nfe\"><NFe><infNFe Id=\"NFe35240311222333000181550010000001231000001234\" versao=\"3.10\">" +
				"<ide><cUF>35</cUF><cNF>00000123</cNF><natOp>VENDA</natOp><indPag>" + indPag + "</indPag><mod>55</mod><serie>1</serie><nNF>" + numero + "</nNF>" +
				"<dhEmi>2024-03-15T10:30:00-03:00</dhEmi><tpNF>" + tpNF + "</tpNF><tpAmb>2</tpAmb></ide>" + Emit +
				"<dest><CNPJ>99888777000166</CNPJ><CPF>52998224725</CPF><xNome>Cliente SA</xNome>" +
				"<enderDest><xLgr>Av B</xLgr><nro>200</nro><xBairro>Jardim</xBairro><cMun>3304557</cMun><xMun>Rio de Janeiro</xMun><UF>RJ</UF><CEP>20010000</CEP></enderDest>" +
				"<IE>ISENTO</IE></dest>" + Det(1, "A1", "100.00", "00", "18.00") + Det(2, "B2", "200.00", "20", "36.00") + Total +
				"<transp><modFrete>1</modFrete><transporta><CNPJ>12345678000195</CNPJ><xNome>Transportes</xNome><UF>SP</UF></transporta>" +
				"<vol><qVol>3</qVol><esp>CAIXA</esp><pesoL>10.500</pesoL><pesoB>11.000</pesoB></vol></transp>" +
				"<cobr><fat><nFat>123</nFat><vOrig>300.00</vOrig><vLiq>300.00</vLiq></fat>" +
				"<dup><nDup>123/1</nDup><dVenc>2024-04-15</dVenc><vDup>150.00</vDup></dup><dup><nDup>123/2</nDup><dVenc>2024-05-15</dVenc><vDup>150.50</vDup></dup></cobr>" +
				"<infAdic><infCpl>Pedido 77</infCpl></infAdic></infNFe></NFe>" +
				"<protNFe versao=\"3.10\"><infProt><tpAmb>2</tpAmb><chNFe>35240311222333000181550010000001231000001234</chNFe><nProt>135240000000001</nProt><cStat>100</cStat></infProt></protNFe></nfeProc>";
		}

		/// <summary>
		/// An NFC-e whose consumer has a CPF but no address. Its one item carries a 1.50 discount,
		/// so vNF is 30.00 minus 1.50, or 28.50, and its two pag groups of 20.00 and 8.50 sit
		/// straight under infNFe.
		/// </summary>
		private const string Nfce =
			"<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
			"<nfeProc versao=\"3.10\" xmlns=\"http://www.portalfiscal.inf.br/nfe\"><NFe><infNFe Id=\"NFe35240311222333000181650010000000451000000456\" versao=\"3.10\">" +
			"<ide><cUF>35</cUF><natOp>VENDA CONSUMIDOR</natOp><indPag>0</indPag><mod>65</mod><serie>1</serie><nNF>45</nNF>" +
			"<dhEmi>2024-03-16T09:00:00-03:00</dhEmi><tpNF>1</tpNF></ide>" + Emit +
			"<dest><CPF>52998224725</CPF><xNome>Consumidor</xNome><indIEDest>9</indIEDest></dest>" +
			"<det nItem=\"1\"><prod><cProd>C3</cProd><cEAN></cEAN><xProd>Cafe</xProd><NCM>09012100</NCM><CFOP>5102</CFOP><uCom>UN</uCom><qCom>1.0000</qCom>" +
			"<vUnCom>30.00</vUnCom><vProd>30.00</vProd><vDesc>1.50</vDesc><uTrib>UN</uTrib><qTrib>1.0000</qTrib><vUnTrib>30.00</vUnTrib><indTot>1</indTot></prod>" +
			"<imposto><ICMS><ICMSSN102><orig>0</orig><CSOSN>102</CSOSN></ICMSSN102></ICMS></imposto></det>" +
			"<total><ICMSTot><vBC>0.00</vBC><vICMS>0.00</vICMS><vBCST>0.00</vBCST><vST>0.00</vST><vProd>30.00</vProd><vFrete>0.00</vFrete><vSeg>0.00</vSeg>" +
			"<vDesc>1.50</vDesc><vII>0.00</vII><vIPI>0.00</vIPI><vPIS>0.00</vPIS><vCOFINS>0.00</vCOFINS><vOutro>0.00</vOutro><vNF>28.50</vNF></ICMSTot></total>" +
			"<transp><modFrete>9</modFrete></transp><pag><tPag>01</tPag><vPag>20.00</vPag></pag><pag><tPag>03</tPag><vPag>8.50</vPag></pag>" +
			"</infNFe></NFe></nfeProc>";

		/// <summary>
		/// vTPrest is written with two dots while vRec and vComp hold 1250.00. The taker code comes
		/// from toma03/toma, and the sender carries a country name.
		/// </summary>
		private const string Cte =
			"<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
			"<cteProc versao=\"3.00\" xmlns=\"http://www.portalfiscal.inf.br/cte\"><CTe><infCte Id=\"CTe35240311222333000181570010000009871000009870\" versao=\"3.00\">" +
			"<ide><cUF>35</cUF><cCT>00000987</cCT><CFOP>5353</CFOP><natOp>PRESTACAO DE SERVICO</natOp><mod>57</mod><serie>1</serie><nCT>987</nCT>" +
			"<dhEmi>2024-03-20T14:00:00-03:00</dhEmi><tpAmb>2</tpAmb><tpCTe>0</tpCTe><modal>01</modal><toma03><toma>0</toma></toma03></ide>" +
			"<emit><CNPJ>12345678000195</CNPJ><IE>123456789</IE><xNome>Transportes</xNome>" +
			"<enderEmit><xLgr>Rod C</xLgr><nro>km 5</nro><xBairro>Distrito</xBairro><cMun>3550308</cMun><xMun>Sao Paulo</xMun><CEP>02000000</CEP><UF>SP</UF></enderEmit></emit>" +
			"<rem><CNPJ>11222333000181</CNPJ><IE>111222333444</IE><xNome>Loja Teste Ltda</xNome>" +
			"<enderReme><xLgr>Rua A</xLgr><nro>10</nro><xBairro>Centro</xBairro><cMun>3550308</cMun><xMun>Sao Paulo</xMun><UF>SP</UF><cPais>1058</cPais><xPais>BRASIL</xPais></enderReme></rem>" +
			"<dest><CPF>52998224725</CPF><xNome>Cliente</xNome>" +
			"<enderDest><xLgr>Av B</xLgr><nro>200</nro><xCpl>apto 3</xCpl><xBairro>Jardim</xBairro><cMun>3304557</cMun><xMun>Rio de Janeiro</xMun><UF>RJ</UF></enderDest></dest>" +
			"<vPrest><vTPrest>1.250.00</vTPrest><vRec>1250.00</vRec><Comp><xNome>FRETE</xNome><vComp>1250.00</vComp></Comp></vPrest>" +
			"<imp><ICMS><ICMS00><CST>00</CST><vBC>1250.00</vBC><pICMS>12.00</pICMS><vICMS>150.00</vICMS></ICMS00></ICMS></imp>" +
			"</infCte></CTe></cteProc>";

		/// <summary>
		/// Returns the full path, which CaminhoXml is expected to equal when a document is read
		/// from a file.
		/// </summary>
		private string Gravar(string nome, string xml)
		{
			string caminho = Path.Combine(pasta, nome);
			File.WriteAllText(caminho, xml);
			return caminho;
		}

		[Fact]
		public void XmlNfe_LePastaArquivoEString()
		{
			string arquivo = Gravar("nfe123.xml", Nfe("123", "1", "1"));
			// A non-XML file in the same folder is expected to be left out of the list.
			File.WriteAllText(Path.Combine(pasta, "leiame.txt"), "não é xml");

			List<NFe> lista = XmlNfeController.GetByPasta(pasta);
			NFe doArquivo = XmlNfeController.GetByArquivo(arquivo);
			NFe daString = XmlNfeController.GetByXmlString(Nfe("123", "1", "1"));

			Assert.Single(lista);
			Assert.Equal(arquivo, lista[0].CaminhoXml);
			Assert.Equal(arquivo, doArquivo.CaminhoXml);
			// A document read from a string has an empty CaminhoXml rather than null.
			Assert.Equal("", daString.CaminhoXml);
			foreach (NFe nfe in new[] { lista[0], doArquivo, daString })
			{
				Assert.Equal("123", nfe.Numero);
				Assert.Equal("55", nfe.Modelo);
				Assert.Equal("VENDA", nfe.Natureza);
				Assert.Equal("NFe35240311222333000181550010000001231000001234", nfe.Autorizacao);
				// The expected emission date has no time of day: the time and offset in dhEmi are
				// dropped.
				Assert.Equal(new DateTime(2024, 3, 15), nfe.DataEmissao);
				Assert.Equal("11222333000181", nfe.Emitente.Cnpj);
				Assert.Equal("Rua A 10", nfe.Emitente.Logradouro);
				Assert.Equal("Cliente SA", nfe.Destinatario.Razao);
				Assert.Equal("RJ", nfe.Destinatario.UF);
				// ValorTotNfe is vNF, Volume is qVol, and PesoLiquido is pesoL "10.500" read with
				// '.' as the decimal mark.
				Assert.Equal(300.00m, nfe.ValorTotNfe);
				Assert.Equal(2, nfe.Produtos.Count);
				Assert.Equal("Produto B2", nfe.Produtos[1].Descricao);
				Assert.Equal(3, nfe.Transportadora.Volume);
				Assert.Equal(10.5m, nfe.Transportadora.PesoLiquido);
			}
		}

		[Fact]
		public void XmlNfe_ImpostosVaoParaOItemNaOrdemDosBlocos()
		{
			NFe nfe = XmlNfeController.GetByXmlString(Nfe("1", "1", "1"));

			// Each item's ICMS comes from its own det block. Item 1 has CST 00 and 18.00; item 2
			// has CST 20, base 200.00 and value 36.00.
			Assert.Equal("00", nfe.Produtos[0].Icms.Cst);
			Assert.Equal(18.00m, nfe.Produtos[0].Icms.ValorTotal);
			Assert.Equal("20", nfe.Produtos[1].Icms.Cst);
			Assert.Equal(200.00m, nfe.Produtos[1].Icms.Bc);
			Assert.Equal(36.00m, nfe.Produtos[1].Icms.ValorTotal);
			// CST and vBC of PIS and COFINS go to their own group, not to the ICMS.
			Assert.Equal("01", nfe.Produtos[1].Pis.Cst);
			// Aliq of COFINS is pCOFINS, while Origem is read from orig inside the ICMS group.
			Assert.Equal(7.60m, nfe.Produtos[1].Cofins.Aliq);
			Assert.Equal("0", nfe.Produtos[0].Origem);
		}

		[Fact]
		public void XmlNfe_RegrasDeCabecalhoEPagamento()
		{
			// tpNF "0" is expected as ENTRADA and "1" as SAÍDA; indPag "1" as A PRAZO and "0" as A
			// VISTA.
			NFe prazo = XmlNfeController.GetByXmlString(Nfe("1", "0", "1"));
			NFe vista = XmlNfeController.GetByXmlString(Nfe("1", "1", "0"));

			Assert.Equal("ENTRADA", prazo.Operacao);
			Assert.Equal("SAÍDA", vista.Operacao);
			// The recipient's CNPJ wins over its CPF.
			Assert.Equal("99888777000166", prazo.Destinatario.Cnpj);
			Assert.Equal("A PRAZO", prazo.Pagamento.Tipo);
			Assert.Equal("A VISTA", vista.Pagamento.Tipo);
			// The two dup groups become Duplicatas, and their values 150.00 and 150.50 add up to
			// 300.50.
			Assert.Equal(2, prazo.Pagamento.Duplicatas.Count);
			// Parcela is the part of nDup after '/', so "123/2" gives "2"; Data comes from dVenc.
			Assert.Equal("2", prazo.Pagamento.Duplicatas[1].Parcela);
			Assert.Equal(new DateTime(2024, 5, 15), prazo.Pagamento.Duplicatas[1].Data);
			// The total is the sum of the instalments, not vNF.
			Assert.Equal(300.50m, prazo.Pagamento.ValorTotal);
			// InfoAdcionais is read from infAdic/infCpl.
			Assert.Equal("Pedido 77", prazo.Pagamento.InfoAdcionais);

			// Layout 4.0: indPag stands in pag/detPag.
			NFe v4 = XmlNfeController.GetByXmlString(Nfe("1", "1", "").Replace("<indPag></indPag>", "")
				.Replace("<infAdic>", "<pag><detPag><indPag>0</indPag><tPag>01</tPag><vPag>300.00</vPag></detPag></pag><infAdic>"));
			// The empty indPag element is removed from the header, and a pag/detPag carrying
			// indPag 0 is inserted before infAdic.
			Assert.Equal("A VISTA", v4.Pagamento.Tipo);
		}

		[Fact]
		public void XmlNfce_LeArquivoEString()
		{
			string arquivo = Gravar("nfce45.xml", Nfce);

			Nfce doArquivo = XmlNfceController.GetByArquivo(arquivo);
			Nfce daString = XmlNfceController.GetByXmlString(Nfce);

			// Both readings are checked alike; only CaminhoXml differs, holding the path for the
			// file and an empty string for the string.
			Assert.Equal(arquivo, doArquivo.CaminhoXml);
			Assert.Equal("", daString.CaminhoXml);
			foreach (Nfce nfce in new[] { doArquivo, daString })
			{
				Assert.Equal("65", nfce.Modelo);
				Assert.Equal("45", nfce.Numero);
				// 28.50 is vNF, the item's 30.00 less its 1.50 discount, not vProd.
				Assert.Equal(28.50m, nfce.ValorTotNfe);
				// A consumer without address: the CPF stands in Cnpj, the address stays empty.
				Assert.Equal("52998224725", nfce.Destinatario.Cnpj);
				// Endereco is null, not an empty object, when dest has no address group.
				Assert.Null(nfce.Destinatario.Endereco);
				Assert.Single(nfce.Produtos);
				Assert.Equal(1.50m, nfce.Produtos[0].ValorDesc);
				// CSOSN is read from the ICMSSN102 group, which holds no CST.
				Assert.Equal("102", nfce.Produtos[0].Icms.CSOSN);
				Assert.Equal(2, nfce.Pagamento.Count);
				// TipoPagamento keeps tPag as text with its leading zero, and each payment is
				// expected to read A VISTA to match the header's indPag 0.
				Assert.Equal("03", nfce.Pagamento[1].TipoPagamento);
				Assert.Equal(8.50m, nfce.Pagamento[1].Valor);
				Assert.Equal("A VISTA", nfce.Pagamento[0].Tipo);
			}

			// Layout 4.0: indPag and the payments stand in pag/detPag, and the consumer may go unnamed.
			Nfce v4 = XmlNfceController.GetByXmlString(Nfce.Replace("<indPag>0</indPag>", "")
				.Replace("<dest><CPF>52998224725</CPF><xNome>Consumidor</xNome><indIEDest>9</indIEDest></dest>", "")
				.Replace("<pag><tPag>01</tPag><vPag>20.00</vPag></pag><pag><tPag>03</tPag><vPag>8.50</vPag></pag>",
					"<pag><detPag><indPag>0</indPag><tPag>01</tPag><vPag>20.00</vPag></detPag><detPag><tPag>03</tPag><vPag>8.50</vPag></detPag></pag>"));
			// The dest group is removed as well, and both detPag payments are still read.
			Assert.Equal(2, v4.Pagamento.Count);
			Assert.Equal(8.50m, v4.Pagamento[1].Valor);
			// Only the first detPag carries indPag, yet the second payment is expected to read A
			// VISTA too.
			Assert.Equal("A VISTA", v4.Pagamento[1].Tipo);
		}

		[Fact]
		public void XmlCte_LePastaEArquivo()
		{
			string arquivo = Gravar("cte987.xml", Cte);

			// The folder is fresh for this test, so the single CT-e written is the only entry.
			List<CTe> lista = XmlCteController.GetByPasta(pasta);
			CTe cte = XmlCteController.GetByArquivo(arquivo);

			Assert.Single(lista);
			foreach (CTe c in new[] { lista[0], cte })
			{
				Assert.Equal("CTe35240311222333000181570010000009871000009870", c.Autorizacao);
				Assert.Equal("987", c.Numero);
				Assert.Equal("57", c.ModeloDocumento);
				// TomadorServico is the text of toma03/toma.
				Assert.Equal("0", c.TomadorServico);
				Assert.Equal(new DateTime(2024, 3, 20), c.DataEmissao);
				// The last separator is the decimal mark: "1.250.00" is 1250.00.
				Assert.Equal(1250.00m, c.ValorTotalPrestacao);
				Assert.Equal("12345678000195", c.Emitente.Cnpj);
				// Pais comes from the sender's xPais, and Complemento from the recipient's xCpl.
				Assert.Equal("BRASIL", c.Remetente.End.Pais);
				// The NFC-e consumer's CPF is expected in Cnpj, but the CT-e recipient keeps it in
				// Cpf.
				Assert.Equal("52998224725", c.Destinatario.Cpf);
				Assert.Equal("apto 3", c.Destinatario.End.Complemento);
				Assert.Equal("00", c.Icms.Cst);
				// ValorTotal is vICMS: 12% of 1250.00 is 150.00.
				Assert.Equal(150.00m, c.Icms.ValorTotal);
			}
		}

		[Fact]
		public void GetByPasta_ArquivoInvalido_NomeiaOArquivo()
		{
			// Each kind gets its own subfolder holding one valid file and one broken file, so each
			// error must name the broken one.
			string ruimNfe = PastaComArquivoRuim("nfe", Nfe("1", "1", "1"));
			string ruimNfce = PastaComArquivoRuim("nfce", Nfce);
			string ruimCte = PastaComArquivoRuim("cte", Cte);

			// GetByPasta throws rather than returning the files it could read. The message carries
			// the full path, and the parse error stays as InnerException.
			ApplicationException nfe = Assert.Throws<ApplicationException>(() => XmlNfeController.GetByPasta(Path.GetDirectoryName(ruimNfe)));
			ApplicationException nfce = Assert.Throws<ApplicationException>(() => XmlNfceController.GetByPasta(Path.GetDirectoryName(ruimNfce)));
			ApplicationException cte = Assert.Throws<ApplicationException>(() => XmlCteController.GetByPasta(Path.GetDirectoryName(ruimCte)));

			Assert.Equal("Erro ao ler o arquivo " + ruimNfe, nfe.Message);
			Assert.Equal("Erro ao ler o arquivo " + ruimNfce, nfce.Message);
			Assert.Equal("Erro ao ler o arquivo " + ruimCte, cte.Message);
			Assert.NotNull(nfe.InnerException);
		}

		private string PastaComArquivoRuim(string nome, string xmlBom)
		{
			string sub = Path.Combine(pasta, nome);
			Directory.CreateDirectory(sub);
			File.WriteAllText(Path.Combine(sub, "bom.xml"), xmlBom);
			string ruim = Path.Combine(sub, "ruim.xml");
			// The same unclosed fragment serves for all three kinds; it is not well-formed XML.
			File.WriteAllText(ruim, "<nfeProc><NFe>");
			return ruim;
		}
	}
}
