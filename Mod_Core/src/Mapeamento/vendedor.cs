namespace Mod_Core.Mapeamento
{
    using System;
    using System.Collections.Generic;
    
    public class vendedor
    {
        public vendedor()
        {
            // All eleven collections start empty, which lets a new vendedor be enumerated or
            // filled without null checks. An instance added twice to one set is stored once.
            this.PreVendaNota = new HashSet<PreVendaNota>();
            this.NotaVenda = new HashSet<NotaVenda>();
            this.Protocolo = new HashSet<Protocolo>();
            this.Entrega = new HashSet<Entrega>();
            this.Os = new HashSet<Os>();
            this.CaixaDia = new HashSet<CaixaDia>();
            this.CaixaMov = new HashSet<CaixaMov>();
            this.Cliente_Vendedor = new HashSet<Cliente_Vendedor>();
            this.caixa = new HashSet<caixa>();
            this.NotaVendaItemCan = new HashSet<NotaVendaItemCan>();
            this.ConfigStatus = new HashSet<ConfigStatus>();
        }
    
        public int vendedorID { get; set; }
        public string cd_vendedor { get; set; }
        public string ds_nome { get; set; }
        /// <summary>
        /// fotoVendedor stays null until a byte array is assigned.
        /// </summary>
        public byte[] fotoVendedor { get; set; }
        /// <summary>
        /// lojaid and FuncaoId are nullable, so null means no store or function. They sit beside
        /// the loja and Funcao references, and nothing in this class keeps them in step.
        /// </summary>
        public Nullable<int> lojaid { get; set; }
        public Nullable<int> FuncaoId { get; set; }
        public string NomeLogin { get; set; }
        public string Cd_Cartao { get; set; }
        public string Senha { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// Dt_Alt is a nullable date that stays null until set.
        /// </summary>
        public Nullable<System.DateTime> Dt_Alt { get; set; }
    
        public virtual loja loja { get; set; }
        public virtual ICollection<PreVendaNota> PreVendaNota { get; set; }
        public virtual ICollection<NotaVenda> NotaVenda { get; set; }
        public virtual ICollection<Protocolo> Protocolo { get; set; }
        public virtual ICollection<Entrega> Entrega { get; set; }
        public virtual ICollection<Os> Os { get; set; }
        public virtual ICollection<CaixaDia> CaixaDia { get; set; }
        public virtual Funcao Funcao { get; set; }
        public virtual ICollection<CaixaMov> CaixaMov { get; set; }
        public virtual ICollection<Cliente_Vendedor> Cliente_Vendedor { get; set; }
        public virtual ICollection<caixa> caixa { get; set; }
        public virtual ICollection<NotaVendaItemCan> NotaVendaItemCan { get; set; }
        public virtual ICollection<ConfigStatus> ConfigStatus { get; set; }
    }
}
