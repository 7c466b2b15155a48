namespace Mod_Core.Mapeamento
{
    using System;
    
    public partial class Modalidade_Tabela
    {
        public int Modalidade_TabelaId { get; set; }
        public Nullable<decimal> DescontoMaximo { get; set; }
        /// <summary>
        /// Plain bool, so it reads false until set.
        /// </summary>
        public bool PermitidoUso { get; set; }
        public Nullable<System.DateTime> Dt_Atualizacao { get; set; }
        public string Usuario_atualizacao { get; set; }
        public int ModalidadeID { get; set; }
        public int PrecoTabelaID { get; set; }
        public Nullable<int> EstacaoId { get; set; }
    
        public virtual PrecoTabela PrecoTabela { get; set; }
        public virtual Modalidade Modalidade { get; set; }
    }
}
