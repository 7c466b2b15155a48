/*
 * Computes how much credit a customer has left: the configured limit minus overdue receivables
 * and, unless a store parameter disables it, outstanding cheques, floored at zero.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Mod_Core.Mapeamento;

namespace Mod_Core.Dominio
{
    public class LimiteCredito
    {
        public static decimal RetornaLimite(cliente cli, int lojaId, Entities db)
        {
            var limCred = cli.limite_credito ?? 0.00M;
            decimal titulos;
            decimal cheque = 0.00M;
            decimal chequePreVenda = 0.00M;

            // A missing or non-positive limit gives no credit and skips every query.
            if (limCred <= 0)
                return 0.00M;

            var diasAtraso = Dal.ParametrosDal.ReadInt("MAX_DIAS_ATRASO_CRECEBER");
            // A missing or non-positive parameter means a tolerance of 5 days.
            diasAtraso = diasAtraso <= 0 ? 5 : diasAtraso;

            // A title counts only when it falls due before the working date minus the tolerance;
            // e.g. with a working date of the 20th and 5 days, titles due up to the 14th count.
            var dataMin = Convert.ToDateTime(Ambiente.oLogin.Loja.DataTrabalho);
            dataMin = dataMin.AddDays(-1 * diasAtraso);
            var vencidos = db.cntReceber.Where(
                c => c.clienteId == cli.clienteId &&
                c.dt_pago == null &&
                c.Vl_titulo > 0 &&
                c.dt_venc < dataMin).ToList();
            titulos = vencidos.Sum(x => x.Vl_titulo ?? 0);

            // When LIMITE_CREDITO_CHEQUE is true, cheques are not deducted.
            if (!Dal.ParametrosDal.ReadBool("LIMITE_CREDITO_CHEQUE", lojaId))
            {
                cheque = db.cheque.Where(c => c.Clienteid == cli.clienteId && c.BancoPreMovID == null).Sum(c => (decimal?)c.valor) ?? 0.00M;
                chequePreVenda = db.Database.SqlQuery<decimal>("SELECT ISNULL(SUM(valor), 0) FROM viewChequeClienteLoja WHERE clienteId = @clienteId AND status <> 'R'", new SqlParameter("clienteId", cli.clienteId)).FirstOrDefault();
            }

            // e.g. limit 1000, overdue 300, cheques 200 and 100 leave 400.
            limCred = limCred - titulos - (cheque + chequePreVenda);

            return limCred < 0 ? 0.00M : limCred;
        }


        /// <summary>
        /// The cheque limit minus the customer's own cheques without a BancoPreMovID and the view's
        /// cheques whose status is not 'R', floored at zero. Unlike RetornaLimite it reads no
        /// parameters, and a missing limit counts as 0.
        /// </summary>
        public static decimal RetornaLimiteCheque(cliente cli, Entities db)
        {
            var limCredCheque = cli.limcred_cheque ?? 0.00M;

            var chequeProprio = db.Database.SqlQuery<decimal>("SELECT ISNULL(SUM(valor), 0) FROM cheque WHERE clienteId = @clienteId AND BancoPreMovID IS NULL", new SqlParameter("clienteId", cli.clienteId)).FirstOrDefault();
            var chequePreVenda = db.Database.SqlQuery<decimal>("SELECT ISNULL(SUM(valor), 0) FROM viewChequeClienteLoja WHERE clienteId = @clienteId AND status <> 'R'", new SqlParameter("clienteId", cli.clienteId)).FirstOrDefault();

            limCredCheque = limCredCheque - (chequeProprio + chequePreVenda);

            return limCredCheque < 0 ? 0.00M : limCredCheque;
        }

    }
}
