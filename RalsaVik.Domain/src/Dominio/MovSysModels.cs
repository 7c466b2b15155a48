using System;

namespace RalsaVik.Domain.Dominio
{
    // origem "caixa" (caixas e seus movimentos) ou "desp" (contas a pagar); servidor e db, quando
    // preenchidos, trocam o banco de GetMovDetSysfar.
    public class MovSysRequest
    {
        public DateTime dtIni { get; set; }
        public DateTime dtFim { get; set; }
        public String origem { get; set; }
        public int idEmpresa { get; set; }
        public int idPlanoAvista { get; set; }
        public int idPlanoQuebraCaixa { get; set; }
        public String servidor { get; set; }
        public String db { get; set; }
    }

    public class MovSysDb
    {
        public String Id { get; set; }
        public DateTime Data { get; set; }
        public String Documento { get; set; }
        public String Descricao { get; set; }
        public decimal Valor { get; set; }
        public int? IdPlanoConta { get; set; }
        public String CdPlanoConta { get; set; }
    }

    // Um caixa: IdUsuario é o número do caixa e DtFim o seu fechamento.
    public class ReceitasDb : MovSysDb
    {
        public int IdUsuario { get; set; }
        public DateTime? DtFim { get; set; }
    }
}
