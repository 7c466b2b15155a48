/*
 * Holds the data of one fiscal note as plain objects: header numbers and totals, the issuer and
 * the recipient, note-level taxes, the carrier, payment with installments, and a list of products
 * that each carry their own taxes and lot. The tax classes share the Tributo fields and add their
 * own. Nothing here computes or checks values; callers fill the graph and read it back. NFe and
 * ProdutoNfe each also keep an open key/value store for data without a dedicated field. Each class
 * is marked [Serializable], so the whole graph can be handled by binary serialization.
 */
using System;
using System.Collections.Generic;

namespace Mod_Core.XmlNfe
{
    /// <summary>
    /// For binary serialization to succeed, every object placed in OutrosDados must also be
    /// serializable, because the dictionary's values are serialized with the note.
    /// </summary>
    [Serializable]
    public class NFe
    {
        public string Numero { get; set; }
        public string Serie { get; set; }
        public string Modelo { get; set; }
        public string Natureza { get; set; }
        public string Operacao { get; set; }
        public decimal ValorProd { get; set; }
        public decimal ValorFrete { get; set; }
        public decimal ValorSeguro { get; set; }
        public decimal ValorDescTot { get; set; }
        public decimal ValorOutros { get; set; }
        /// <summary>
        /// This is a stored value only; nothing here sums ValorProd, ValorFrete, ValorSeguro,
        /// ValorOutros or ValorDescTot into it.
        /// </summary>
        public decimal ValorTotNfe { get; set; }
        public string Autorizacao { get; set; }
        public string xPed { get; set; }
        public DateTime DataEmissao { get; set; }

        public Emitente Emitente { get; set; }
        public Destinatario Destinatario { get; set; }
        public string CaminhoXml { get; set; }

        public Icms Icms { get; set; }
        public IcmsSt IcmsSt { get; set; }
        public Ipi Ipi { get; set; }
        /// <summary>
        /// Pis and Cofins share the PisCofins type but get separate instances, so setting one never
        /// changes the other.
        /// </summary>
        public PisCofins Pis { get; set; }
        public PisCofins Cofins { get; set; }
        public Transportadora Transportadora { get; set; }
        public Pagamento Pagamento { get; set; }
        
        /// <summary>
        /// Produtos is a public field rather than a property, so a caller can replace it or set it
        /// to null after the constructor has filled it.
        /// </summary>
        public List<ProdutoNfe> Produtos;

        public Dictionary<string, object> OutrosDados { get; set; }

        /// <summary>
        /// Every child object and collection is created here so callers can set fields without null
        /// checks. Pagamento.Duplicatas is still left null.
        /// </summary>
        public NFe()
        {
            Icms = new Icms();
            IcmsSt = new IcmsSt();
            Ipi = new Ipi();
            Pis = new PisCofins();
            Cofins = new PisCofins();
            Emitente = new Emitente();
            Destinatario = new Destinatario();
            Transportadora = new Transportadora();
            Pagamento = new Pagamento();
            Produtos = new List<ProdutoNfe>();

            OutrosDados = new Dictionary<string, object>();
        }

        /// <summary>
        /// Unlike Ambiente and ProdutoNfe, keys here are case-sensitive and are not lower-cased.
        /// </summary>
        public void AddOutrosDados(string key, object value)
        {
            // Adding an existing key overwrites its value. For example, ("Obs", "a") followed by
            // ("Obs", "b") leaves one entry holding "b", but a later ("obs", "c") adds a second
            // entry. A null key makes the dictionary throw ArgumentNullException.
            if (OutrosDados.ContainsKey(key))
                OutrosDados[key] = value;
            else
                OutrosDados.Add(key, value);
        }

        /// <summary>
        /// Returns null both for a missing key and for a key stored with a null value, so callers
        /// cannot tell these apart. Note the lower-case g, unlike ProdutoNfe.GetOutrosDados.
        /// </summary>
        public object getOutrosDados(string key)
        {
            if (OutrosDados.ContainsKey(key))
                return OutrosDados[key];
            else
                return null;
        }
    }

    [Serializable]
    public class Emitente
    {
        public int Id { get; set; }
        public string Razao { get; set; }
        public string Fantasia { get; set; }
        public string Cnpj { get; set; }
        public string IE { get; set; }
        public string UF { get; set; }
        public string Logradouro { get; set; }
        public string Cidade { get; set; }
        public string CodigoIbge { get; set; }
        public string Bairro { get; set; }
        public string Cep { get; set; }
    }

    [Serializable]
    public class Destinatario
    {
        public int Id { get; set; }
        public string Razao { get; set; }
        public string Fantasia { get; set; }
        public string Cnpj { get; set; }
        public string IE { get; set; }
        public string UF { get; set; }
        public string CodigoIbge { get; set; }
        public string Endereco { get; set; }
        public string EndNum { get; set; }
        public string Cidade { get; set; }
        public string Bairro { get; set; }
        public string Cep { get; set; }
    }

    [Serializable]
    public class ProdutoNfe
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public decimal QtdCom { get; set; }
        public decimal QtdTrib { get; set; }
        public decimal ValorUnitCom { get; set; }
        public decimal ValorUnitTrib { get; set; }
        public decimal ValorDesc { get; set; }
        public decimal ValorFrete { get; set; }
        public decimal ValorSeguro { get; set; }
        public decimal ValorOutros { get; set; }
        public decimal ValorTotal { get; set; }
        public string Ncm { get; set; }
        public string Ean { get; set; }
        public string Cfop { get; set; }
        public string Unid { get; set; }
        public string Origem { get; set; }
        public string xPed { get; set; }
        public string IndTot { get; set; }

        public Icms Icms { get; set; }
        public IcmsSt IcmsSt { get; set; }
        public Ipi Ipi { get; set; }
        public PisCofins Pis { get; set; }
        public PisCofins Cofins { get; set; }
        public Lote Lote { get; set; }
        /// <summary>
        /// A back-reference to the owning note, set only through the constructor.
        /// </summary>
        public NFe Nfe { get; private set; }

        /// <summary>
        /// Created lazily, and lower-cased keys make lookups ignore case. It stays null until the
        /// first AddOutrosDados.
        /// </summary>
        private Dictionary<string, object> OutrosDados { get; set; }

        /// <summary>
        /// Does not add itself to nfe.Produtos, so the caller must add the item to the list.
        /// </summary>
        public ProdutoNfe(NFe nfe)
        {
            // The nfe argument is not checked, so a product built with null has no owning note.
            this.Nfe = nfe;
            Icms = new Icms();
            IcmsSt = new IcmsSt();
            Ipi = new Ipi();
            Pis = new PisCofins();
            Cofins = new PisCofins();
            // Every tax object and the Lote are created per product, so each product's taxes are
            // independent of the note-level ones.
            Lote = new Lote();
        }

        public void AddOutrosDados(string key, object value)
        {
            if (OutrosDados == null)
                OutrosDados = new Dictionary<string, object>();

            // Lower-casing happens before both the lookup and the store, so "Lote" and "LOTE" both
            // map to "lote" and overwrite each other. A null key throws NullReferenceException
            // here.
            key = key.ToLower();
            if (OutrosDados.ContainsKey(key))
                OutrosDados[key] = value;
            else
                OutrosDados.Add(key, value);
        }

        public object GetOutrosDados(string key)
        {
            // Reading before any AddOutrosDados returns null without creating the dictionary, so
            // in that state even a null key returns null instead of throwing.
            if (OutrosDados == null)
                return null;
            key = key.ToLower();
            if (OutrosDados.ContainsKey(key))
                return OutrosDados[key];
            else
                return null;
        }
    }

    [Serializable]
    public class Tributo
    {
        /// <summary>
        /// These fields are independent stored values; ValorTotal is not derived from Bc and Aliq
        /// anywhere in this class.
        /// </summary>
        public string Cst { get; set; }
        public decimal Aliq { get; set; }
        public decimal Bc { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorTotal { get; set; }
    }

    /// <summary>
    /// Adds a quantity basis and a per-unit amount, which PIS and COFINS use for both the
    /// percentage and the per-unit cases.
    /// </summary>
    [Serializable]
    public class PisCofins : Tributo
    {
        /// <summary>
        /// Quantidade vendida
        /// </summary>
        public decimal qBCProd { get; set; }
        /// <summary>
        /// Valor da Aliquota em Reais.
        /// </summary>
        public decimal vAliqProd { get; set; }
    }

    [Serializable]
    public class Icms : Tributo
    {
        public string CSOSN { get; set; }
        public string ModBC { get; set; }
        public decimal ReducaoBcAliq { get; set; }

        public decimal CredAliqSN { get; set; }
        public decimal CredValorSN { get; set; }
    }

    [Serializable]
    public class IcmsSt : Tributo
    {
        /// <summary>
        /// Mva is a string, unlike the decimal rate fields, so any conversion to a number falls to
        /// the reader.
        /// </summary>
        public string Mva { get; set; }
        public decimal ReducaoBcStAliq { get; set; }
        public string ModBCST { get; set; }

        public decimal RetAntBC { get; set; }
        public decimal RetAntValor { get; set; }
    }

    [Serializable]
    public class Ipi : Tributo
    {
        public string ClassEnquad { get; set; }
        public string CnpjProd { get; set; }
        public decimal QtdTotalUnidTrib { get; set; }
        public decimal ValorUnidTributavel { get; set; }
    }

    [Serializable]
    public class Transportadora
    {
        public string Nome { get; set; }
        public string Cnpj { get; set; }
        public string IE { get; set; }
        public string Endereco { get; set; }
        public string Municipio { get; set; }
        public string UF { get; set; }
        public string Especificacao { get; set; }
        /// <summary>
        /// Volume and ModalidadeFrete are ints that default to 0 when not set.
        /// </summary>
        public int Volume { get; set; }
        public decimal PesoLiquido { get; set; }
        public decimal PesoBruto { get; set; }
        public int ModalidadeFrete { get; set; }
    }

    [Serializable]
    public class Pagamento
    {
        public string Tipo { get; set; }
        /// <summary>
        /// Kept as a string, unlike ValorTotal, so no numeric format is applied here.
        /// </summary>
        public string Valor { get; set; }
        public string InfoAdcionais { get; set; }
        public decimal ValorTotal { get; set; }

        public List<Duplicata> Duplicatas { get; set; }
    }

    [Serializable]
    public class Duplicata
    {
        /// <summary>
        /// DateTime is a value type, so an unset due date reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime Data { get; set; }
        public string Numero { get; set; }
        /// <summary>
        /// Also a string, so the caller formats it.
        /// </summary>
        public string Valor { get; set; }
        public string Parcela { get; set; }
    }

    [Serializable]
    public class Lote
    {
        public string Numero { get; set; }
        /// <summary>
        /// Both dates default to DateTime.MinValue for a product whose lot was never filled,
        /// because Lote is always created in the ProdutoNfe constructor.
        /// </summary>
        public DateTime DataFabricacao { get; set; }
        public DateTime DataValidade { get; set; }
    }
}
