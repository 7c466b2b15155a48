namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public partial class loja
    {
        /// <summary>
        /// Each HashSet is a distinct empty set; replacing one through its public setter, including
        /// with null, bypasses this start state.
        /// </summary>
        public loja()
        {
            this.BancoConta = new HashSet<BancoConta>();
            this.cntReceber = new HashSet<cntReceber>();
            this.Estacao = new HashSet<Estacao>();
            this.Fatura1 = new HashSet<Fatura>();
            this.FluxoFinanceiro = new HashSet<FluxoFinanceiro>();
            this.inventario = new HashSet<inventario>();
            this.LoteRec = new HashSet<LoteRec>();
            this.ParametroLoja = new HashSet<ParametroLoja>();
            this.PedCompraPrd = new HashSet<PedCompraPrd>();
            this.ReservaPrd = new HashSet<ReservaPrd>();
            this.ReservaPrd1 = new HashSet<ReservaPrd>();
            this.NotaCompra = new HashSet<NotaCompra>();
            this.PedCompra = new HashSet<PedCompra>();
            this.PreVendaNota = new HashSet<PreVendaNota>();
            this.produtoEstoque = new HashSet<produtoEstoque>();
            this.vendedor = new HashSet<vendedor>();
            this.NotaVenda = new HashSet<NotaVenda>();
            this.Protocolo = new HashSet<Protocolo>();
            this.Entrega = new HashSet<Entrega>();
            this.cheque = new HashSet<cheque>();
            this.Os = new HashSet<Os>();
            this.ProdMovDoc = new HashSet<ProdMovDoc>();
            this.Transferencia = new HashSet<Transferencia>();
            this.Transferencia1 = new HashSet<Transferencia>();
            this.Transferencia2 = new HashSet<Transferencia>();
            this.Transferencia3 = new HashSet<Transferencia>();
            this.NotaFiscal = new HashSet<NotaFiscal>();
            this.Nf_Numero = new HashSet<Nf_Numero>();
            this.NotaFiscalHist = new HashSet<NotaFiscalHist>();
            this.TransferenciaSeq = new HashSet<TransferenciaSeq>();
            this.cntPagar = new HashSet<cntPagar>();
            this.NotaFiscal_Preview = new HashSet<NotaFiscal_Preview>();
            this.NumeroNota = new HashSet<NumeroNota>();
            this.caixa = new HashSet<caixa>();
            this.TabelaLoja = new HashSet<TabelaLoja>();
            this.imp_mov = new HashSet<imp_mov>();
            this.ConfigAtualizacao = new HashSet<ConfigAtualizacao>();
            this.ConfigStatus = new HashSet<ConfigStatus>();
            this.ConfiguracoesSite = new HashSet<ConfiguracoesSite>();
            this.ConfiguracoesSite1 = new HashSet<ConfiguracoesSite>();
            this.ConfiguracoesSite2 = new HashSet<ConfiguracoesSite>();
            this.CadPdvNfce = new HashSet<CadPdvNfce>();
        }
    
        /// <summary>
        /// lojaID is a plain int, so a new loja reads 0 until assigned.
        /// </summary>
        public int lojaID { get; set; }
        public string cd_loja { get; set; }
        public string ds_loja { get; set; }
        public string cgc { get; set; }
        public string i_est { get; set; }
        public Nullable<System.DateTime> dt_trab { get; set; }
        public string cod_ativ { get; set; }
        public Nullable<bool> ME { get; set; }
        public string end_complemento { get; set; }
        /// <summary>
        /// cepID is nullable here while fornecedor's is not, so a loja can exist with no cep; cep
        /// stays null until set.
        /// </summary>
        public Nullable<int> cepID { get; set; }
        public string telefone { get; set; }
        /// <summary>
        /// Fatura is a nullable int; the Fatura1 set holds Fatura records and needs its own name
        /// because one class cannot have two members called Fatura.
        /// </summary>
        public Nullable<int> Fatura { get; set; }
        /// <summary>
        /// The property stores the array reference itself, so changing the array's bytes after
        /// assignment changes what this loja holds; null means no image.
        /// </summary>
        public byte[] Logo { get; set; }
        public string Inscricao_Municipal { get; set; }
        public string Conexao { get; set; }
        public string NumContrato { get; set; }
        public string Id_Braspag { get; set; }
        public Nullable<int> cod_seq_neogrid { get; set; }
        /// <summary>
        /// dt_verao_ini and dt_verao_fim are independent nullable dates; nothing here checks that
        /// the start comes before the end or that both are set.
        /// </summary>
        public Nullable<System.DateTime> dt_verao_ini { get; set; }
        public Nullable<System.DateTime> dt_verao_fim { get; set; }
    
        public virtual ICollection<BancoConta> BancoConta { get; set; }
        public virtual cep cep { get; set; }
        public virtual ICollection<cntReceber> cntReceber { get; set; }
        public virtual ICollection<Estacao> Estacao { get; set; }
        public virtual ICollection<Fatura> Fatura1 { get; set; }
        public virtual ICollection<FluxoFinanceiro> FluxoFinanceiro { get; set; }
        public virtual ICollection<inventario> inventario { get; set; }
        public virtual ICollection<LoteRec> LoteRec { get; set; }
        public virtual ICollection<ParametroLoja> ParametroLoja { get; set; }
        public virtual ICollection<PedCompraPrd> PedCompraPrd { get; set; }
        /// <summary>
        /// ReservaPrd and ReservaPrd1 are two separate sets of the same type; an item added to one
        /// is not in the other, and the class does not name the link each follows. The same holds
        /// for the four Transferencia sets and the three ConfiguracoesSite sets.
        /// </summary>
        public virtual ICollection<ReservaPrd> ReservaPrd { get; set; }
        public virtual ICollection<ReservaPrd> ReservaPrd1 { get; set; }
        public virtual ICollection<NotaCompra> NotaCompra { get; set; }
        public virtual ICollection<PedCompra> PedCompra { get; set; }
        public virtual ICollection<PreVendaNota> PreVendaNota { get; set; }
        public virtual ICollection<produtoEstoque> produtoEstoque { get; set; }
        /// <summary>
        /// vendedor shares its name with its element type, which C# allows; Funcao names its set of
        /// the same type vendedor1.
        /// </summary>
        public virtual ICollection<vendedor> vendedor { get; set; }
        public virtual ICollection<NotaVenda> NotaVenda { get; set; }
        public virtual ICollection<Protocolo> Protocolo { get; set; }
        public virtual ICollection<Entrega> Entrega { get; set; }
        public virtual ICollection<cheque> cheque { get; set; }
        public virtual ICollection<Os> Os { get; set; }
        public virtual ICollection<ProdMovDoc> ProdMovDoc { get; set; }
        /// <summary>
        /// Each of these four sets is a separate HashSet, so the same Transferencia object can sit
        /// in several of them at once, and removing it from one leaves the others unchanged.
        /// </summary>
        public virtual ICollection<Transferencia> Transferencia { get; set; }
        public virtual ICollection<Transferencia> Transferencia1 { get; set; }
        public virtual ICollection<Transferencia> Transferencia2 { get; set; }
        public virtual ICollection<Transferencia> Transferencia3 { get; set; }
        public virtual ICollection<NotaFiscal> NotaFiscal { get; set; }
        public virtual ICollection<Nf_Numero> Nf_Numero { get; set; }
        public virtual ICollection<NotaFiscalHist> NotaFiscalHist { get; set; }
        public virtual ICollection<TransferenciaSeq> TransferenciaSeq { get; set; }
        public virtual ICollection<cntPagar> cntPagar { get; set; }
        public virtual ICollection<NotaFiscal_Preview> NotaFiscal_Preview { get; set; }
        public virtual ICollection<NumeroNota> NumeroNota { get; set; }
        public virtual ICollection<caixa> caixa { get; set; }
        public virtual ICollection<TabelaLoja> TabelaLoja { get; set; }
        public virtual ICollection<imp_mov> imp_mov { get; set; }
        public virtual ICollection<ConfigAtualizacao> ConfigAtualizacao { get; set; }
        public virtual ICollection<ConfigStatus> ConfigStatus { get; set; }
        public virtual ICollection<ConfiguracoesSite> ConfiguracoesSite { get; set; }
        public virtual ICollection<ConfiguracoesSite> ConfiguracoesSite1 { get; set; }
        public virtual ICollection<ConfiguracoesSite> ConfiguracoesSite2 { get; set; }
        public virtual ICollection<CadPdvNfce> CadPdvNfce { get; set; }
    }
}
