namespace Mod_Core.Forms.Vendas {
    /// <summary>
    /// Dados de entrada de uma modalidade na simulação do crediário (FrmPreParcelamentoVenda):
    /// taxa de acréscimo em percentual, número de parcelas e entrada mínima.
    /// </summary>
    public class listaEntrada {
        public int _ModId { get; set; }
        public decimal _Taxa { get; set; }
        public int _Parcelas { get; set; }
        public decimal _VlEntrada { get; set; }
    }

    /// <summary>
    /// Código e descrição de uma modalidade exibida na simulação do crediário.
    /// </summary>
    public class listaModalidades {
        public string cd_Mod { get; set; }
        public string ds_Mod { get; set; }
    }
}
