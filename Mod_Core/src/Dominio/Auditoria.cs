/*
 * Decides whether an operation needing audit may go ahead for a user, and writes audit rows to the
 * Menu database. Callers queue requests with Add, which queries the permissions the user's groups
 * hold for the mapped object and sorts each request into not-found, authorized or not-authorized
 * lists. Validar then shows FrmAuditoria when anything is unauthorized, and records both the
 * authorized and unauthorized lists with an AUTORIZADO or CANCELADO status. The static
 * ValidaAuditoria overloads run that Add-then-Validar sequence for one request.
 * SolicitacaoAuditoria carries a request and DadosAuditoria one permission row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using LibBase.Forms;
using Mod_Core.Forms;
using Mod_Core.Mapeamento;
using System.Globalization;

namespace Mod_Core.Dominio
{
    public class Auditoria
    {
        /// <summary>
        /// The user whose permissions are checked; it is written as UsuarioId on every audit row
        /// and is the fallback GerenteId.
        /// </summary>
        private Int32 UsuarioId;
        /// <summary>
        /// When true, GetAuditorias reads the stored ValorMaximo as a percentage of ValorMinimo and
        /// replaces it with the computed amount.
        /// </summary>
        private Boolean llPercentual;
        /// <summary>
        /// ObjMap names for which not even the fallback query found a mapping; Validar records
        /// nothing for these.
        /// </summary>
        private readonly List<String> AuditoriasNaoEncontradas;
        /// <summary>
        /// Requests allowed without a dialog; Validar records them under this instance's user with
        /// an empty note.
        /// </summary>
        private readonly List<DadosAuditoria> AuditoriasAutorizadas;
        /// <summary>
        /// Requests that exceed every limit; any entry here makes Validar show the authorization
        /// dialog.
        /// </summary>
        private List<DadosAuditoria> AuditoriasNaoAutorizadas;

        /// <summary>
        /// Checks the permissions of the logged-in user from Ambiente.oLogin.
        /// </summary>
        public Auditoria()
        {
            UsuarioId = Ambiente.oLogin.Usuario.UsuarioId;
            llPercentual = false;
            AuditoriasNaoEncontradas = new List<String>();
            AuditoriasAutorizadas = new List<DadosAuditoria>();
            AuditoriasNaoAutorizadas = new List<DadosAuditoria>();
        }
        /// <summary>
        /// Checks the given user instead of the logged-in one.
        /// </summary>
        public Auditoria(Int32 usuarioId)
        {
            UsuarioId = usuarioId;
            llPercentual = false;
            AuditoriasNaoEncontradas = new List<String>();
            AuditoriasAutorizadas = new List<DadosAuditoria>();
            AuditoriasNaoAutorizadas = new List<DadosAuditoria>();
        }
        /// <summary>
        /// Logged-in user, with percentage mode set by the caller.
        /// </summary>
        public Auditoria(Boolean percentual)
        {
            UsuarioId = Ambiente.oLogin.Usuario.UsuarioId;
            llPercentual = percentual;
            AuditoriasNaoEncontradas = new List<String>();
            AuditoriasAutorizadas = new List<DadosAuditoria>();
            AuditoriasNaoAutorizadas = new List<DadosAuditoria>();
        }

        /// <summary>
        /// The default valor of 1 passes any row whose ValorMaximo is at least 1.
        /// </summary>
        public void Add(String obj, Dictionary<String, String> substituicoes)
        {
            Add(obj, 1, substituicoes);
        }
        /// <summary>
        /// ValorMinimo defaults to 0, which in percentage mode gives every row a limit of 0.
        /// </summary>
        public void Add(String obj, Decimal valor, Dictionary<String, String> substituicoes)
        {
            Add(obj, valor, 0, substituicoes);
        }
        /// <summary>
        /// Builds the request, loads its permission rows and files it into exactly one list, or
        /// records only its ObjMap when no row exists.
        /// </summary>
        public void Add(String obj, Decimal valor, Decimal valorMinimo, Dictionary<String, String> substituicoes)
        {
            var auditoria = new SolicitacaoAuditoria
            {
                ObjMap = obj,
                Valor = valor,
                ValorMinimo = valorMinimo,
                Substituicoes = substituicoes
            };

            var auditorias = GetAuditorias(auditoria, UsuarioId);
            // No mapping at all, so the request is noted and never audited.
            if (auditorias.Count == 0)
            {
                AuditoriasNaoEncontradas.Add(auditoria.ObjMap);
                return;
            }

            // Any row with Ativo false authorizes the request at once, before value limits are
            // looked at.
            var auditoriaAutorizada = auditorias.FirstOrDefault(x => !x.Ativo);
            if (auditoriaAutorizada != null)
            {
                AuditoriasAutorizadas.Add(auditoriaAutorizada);
                return;
            }

            // Otherwise the first row whose limit covers the value authorizes it; e.g. Valor 150
            // passes a row with ValorMaximo 200 but not one with 100. In percentage mode
            // ValorMaximo has already become an amount here.
            auditoriaAutorizada = auditorias.FirstOrDefault(x => x.ValorMaximo >= auditoria.Valor);
            if (auditoriaAutorizada != null)
            {
                if (Environment.MachineName == "DEV021")
                    AuditoriasNaoAutorizadas.Add(auditoriaAutorizada);
                else
                    AuditoriasAutorizadas.Add(auditoriaAutorizada);
                    
                return;
            }

            // No row covers the value, so the first row stands for the request in the dialog and
            // in the audit row.
            if (auditoriaAutorizada == null)
                auditoriaAutorizada = auditorias.FirstOrDefault();

            AuditoriasNaoAutorizadas.Add(auditoriaAutorizada);
        }

        /// <summary>
        /// Returns false when unauthorized requests exist and the dialog was closed or not
        /// confirmed; both lists are then saved as CANCELADO. Otherwise both are saved as
        /// AUTORIZADO, the unauthorized ones under the user and note entered in the dialog. Each
        /// branch opens its own Menu context and saves once.
        /// </summary>
        public bool Validar()
        {
            // These stay 0 and empty when no dialog is shown; GravarAuditoria then uses UsuarioId
            // as manager.
            var id = 0;
            var obs = "";
            if (AuditoriasNaoAutorizadas.Count > 0)
            {
                var frm = new FrmAuditoria(this, AuditoriasNaoAutorizadas);
                frm.ShowDialog();

                // Read from the form after ShowDialog returns; they hold the authorizing user and
                // the extra note.
                id = frm.UsuarioId;
                obs = frm.HistoricoAdcional;

                if (frm.IsDisposed || !frm.Gravar)
                {
                    using (var dbMenu = Ambiente.GetDb<MapeamentoMenu.Entities>(LibBase.Ambiente.eNomeConexao.Menu))
                    {
                        // The status id is looked up by its description; FirstOrDefault yields 0
                        // if that row is missing.
                        var iCancelado = dbMenu.Database.SqlQuery<int>("select top 1 statusid from status where ds_status = 'CANCELADO'").FirstOrDefault();

                        foreach (var auditoria in AuditoriasAutorizadas)
                            GravarAuditoria(auditoria, UsuarioId, "", iCancelado, dbMenu);

                        foreach (var auditoria in AuditoriasNaoAutorizadas)
                            GravarAuditoria(auditoria, id, obs, iCancelado, dbMenu);

                        dbMenu.SaveChanges();
                    }
                    return false;
                }
            }

            using (var db = Ambiente.GetDb<MapeamentoMenu.Entities>(LibBase.Ambiente.eNomeConexao.Menu))
            {
                var iAutorizado = db.Database.SqlQuery<int>("select top 1 statusid from status where ds_status = 'AUTORIZADO'").FirstOrDefault();

                foreach (var auditoria in AuditoriasAutorizadas)
                    GravarAuditoria(auditoria, UsuarioId, "", iAutorizado, db);

                foreach (var auditoria in AuditoriasNaoAutorizadas)
                    GravarAuditoria(auditoria, id, obs, iAutorizado, db);

                db.SaveChanges();
            }

            return true;
        }

        /// <summary>
        /// Checks value limits only and ignores Ativo. If the user has no rows, the fallback row
        /// carries ValorMaximo 0, so only a Valor of 0 or less passes. Percentage mode of this
        /// instance applies as well.
        /// </summary>
        public bool VerificaPermissao(SolicitacaoAuditoria auditoria, int usuarioId)
        {
            var auditorias = GetAuditorias(auditoria, usuarioId);
            var auditoriaAutorizada = auditorias.FirstOrDefault(x => x.ValorMaximo >= auditoria.Valor);
            return auditoriaAutorizada != null;
        }

        /// <summary>
        /// Each overload builds a one-request instance and returns Validar's result, so it may show
        /// the dialog and writes audit rows whenever the mapping exists.
        /// </summary>
        public static bool ValidaAuditoria(String objMap, Dictionary<String, String> substituicoes)
        {
            var auditoria = new Auditoria();
            auditoria.Add(objMap, substituicoes);

            return auditoria.Validar();
        }
        public static bool ValidaAuditoria(String objMap, Dictionary<String, String> substituicoes, Int32 usuarioId)
        {
            var auditoria = new Auditoria(usuarioId);
            auditoria.Add(objMap, substituicoes);

            return auditoria.Validar();
        }
        public static bool ValidaAuditoria(String objMap, Decimal valor, Dictionary<String, String> substituicoes)
        {
            var auditoria = new Auditoria();
            auditoria.Add(objMap, valor, substituicoes);

            return auditoria.Validar();
        }
        public static bool ValidaAuditoria(String objMap, Decimal valor, Decimal valorMinimo, Dictionary<String, String> substituicoes)
        {
            var auditoria = new Auditoria();
            auditoria.Add(objMap, valor, valorMinimo, substituicoes);

            return auditoria.Validar();
        }

        /// <summary>
        /// valorTotal goes in as ValorMinimo; with percentual true a stored 10 against a total of
        /// 1000 gives a limit of 100 for valor.
        /// </summary>
        public static bool ValidaAuditoria(String objMap, Decimal valor, Decimal valorTotal, Boolean percentual, Dictionary<String, String> substituicoes)
        {
            var auditoria = new Auditoria(percentual);
            auditoria.Add(objMap, valor, valorTotal, substituicoes);

            return auditoria.Validar();
        }

        /// <summary>
        /// Loads the rows the user's groups have for the trimmed ObjMap. Each row then gets the
        /// request attached and its Historico rebuilt as a value summary plus the stored message,
        /// with Substituicoes applied.
        /// </summary>
        private List<DadosAuditoria> GetAuditorias(SolicitacaoAuditoria auditoria, Int32 usuarioId)
        {
            // pt-BR with a comma decimal and a dot grouping separator is used to format every
            // amount in the message.
            var culture = new CultureInfo("pt-BR");
            culture.NumberFormat.NumberDecimalSeparator = ",";
            culture.NumberFormat.NumberGroupSeparator = ".";
            string currency = "{0:0.0,0}";
                    


            using (var dbMenu = Ambiente.GetDb<MapeamentoMenu.Entities>(LibBase.Ambiente.eNomeConexao.Menu))
            {
                var sql = @"select ta.ds_tipoAuditoria as tipo, o.ds_operacao as Descricao, Permite as ValorMaximo, m.msgHistorico as Historico, Ativo, ta.TipoAuditoriaId, o.OperacaoId
                from grupooperacao go 
                inner join usuariogrupo ug on ug.grupoid  = go.grupoid
                inner join usuario u on u.usuarioid = ug.usuarioid
                inner join operacao o on o.operacaoid = go.operacaoid
                inner join tipoAuditoria ta on o.tipoAuditoriaId = ta.tipoAuditoriaId
                inner join mapeamento m on m.operacaoid = o.operacaoid
                where ltrim(rtrim(m.objmap)) = @objMap and u.usuarioId = @usuarioId";

                var parms = new Object[]
                {
                    new SqlParameter("objMap", auditoria.ObjMap),
                    new SqlParameter("usuarioId", usuarioId)
                };

                // ToList materializes the rows before the context is disposed at the end of the
                // using block.
                var auditorias = dbMenu.Database.SqlQuery<DadosAuditoria>(sql, parms).ToList();
                // When the user has no rows, one row for the mapping is taken with ValorMaximo
                // forced to 0.00. The request then counts as found, but no limit covers a positive
                // Valor.
                if (auditorias.Count == 0)
                {
                    sql = @"select top 1 ta.ds_tipoAuditoria as tipo, o.ds_operacao as Descricao, 0.00 as ValorMaximo, m.msgHistorico as Historico, Ativo, ta.TipoAuditoriaId, o.OperacaoId
                    from grupooperacao go 
                    inner join usuariogrupo ug on ug.grupoid  = go.grupoid
                    inner join usuario u on u.usuarioid = ug.usuarioid
                    inner join operacao o on o.operacaoid = go.operacaoid
                    inner join tipoAuditoria ta on o.tipoAuditoriaId = ta.tipoAuditoriaId
                    inner join mapeamento m on m.operacaoid = o.operacaoid
                    where ltrim(rtrim(m.objmap)) = @objMap";

                    parms = new Object[]
                    {
                        new SqlParameter("objMap", auditoria.ObjMap)
                    };
                    auditorias = dbMenu.Database.SqlQuery<DadosAuditoria>(sql, parms).ToList();

                }
                
                foreach (var dados in auditorias)
                {
                    dados.AuditoriaSolicitacao = auditoria;
                    string sValorAuditado = string.Format(culture, currency, auditoria.Valor);
                    string sValMin = string.Format(culture, currency, auditoria.ValorMinimo);
                    String sValorMaximo = string.Format(culture, currency, dados.ValorMaximo);
                    var mensagem = "Valor auditado: " + sValorAuditado + " Valor Mínimo: " + sValMin + " Valor máximo: " + sValorMaximo;

                    if(llPercentual)
                    {
                        // e.g. ValorMinimo 1000 and a stored 5 give a limit of 50, which replaces
                        // ValorMaximo for the checks in Add.
                        var valorCalculo = (auditoria.ValorMinimo * dados.ValorMaximo) / 100;
                        var percentual = dados.ValorMaximo;
                        sValorMaximo = string.Format(culture, currency, valorCalculo);
                        dados.ValorMaximo = valorCalculo;
                        mensagem = "Valor auditado: " + sValorAuditado + " Percentual Permitido: " + string.Format(culture, currency, percentual) + " Valor máximo: " + sValorMaximo;
                    }

                    mensagem = mensagem + Environment.NewLine + dados.Historico;
                    // Each key is replaced across the whole text, value summary included; a null
                    // Substituicoes makes this loop throw.
                    foreach (var chaveValor in auditoria.Substituicoes)
                        mensagem = mensagem.Replace(chaveValor.Key, chaveValor.Value);
                    dados.Historico = mensagem;
                }

                return auditorias;
            }
        }

        /// <summary>
        /// Adds one audit row to the caller's context without saving; Validar saves once after all
        /// are added. The history appends the extra note to the built message, and LocalAuditoria
        /// joins the Menu connection user and the workstation with "@".
        /// </summary>
        private void GravarAuditoria(DadosAuditoria auditoriaDados, Int32 gerenteId, String obsAdcionais, Int32 statusAutorizadoId, MapeamentoMenu.Entities dbMenu)
        {
            var conexao = Ambiente.Conexao.GetConexaoInfo(LibBase.Ambiente.eNomeConexao.Menu);
            var agora = Dal.UteisDal.GetDate();
            var historico = auditoriaDados.Historico + Environment.NewLine + obsAdcionais;
            var localAuditoria = conexao.Usuario + "@" + Uteis.FuncoesUteis.GetEstacao();
            // A gerenteId of 0 means no dialog user, so the requester is recorded as manager.
            if (gerenteId == 0)
                gerenteId = UsuarioId;

            var oAuditoria = new MapeamentoMenu.Auditoria();
            dbMenu.Auditoria.Add(oAuditoria);
            oAuditoria.UsuarioId = UsuarioId;
            oAuditoria.GerenteId = gerenteId;
            oAuditoria.TipoAuditoriaId = auditoriaDados.TipoAuditoriaId;
            oAuditoria.StatusId = statusAutorizadoId;
            oAuditoria.Momento = agora;
            oAuditoria.LocalAuditoria = localAuditoria;
            oAuditoria.Historico = historico;
            oAuditoria.OperacaoId = auditoriaDados.OperacaoId;
        }
    }

    /// <summary>
    /// One audit request as built by Add: Valor is compared to the limits, and ValorMinimo is shown
    /// or used as the base in percentage mode.
    /// </summary>
    public class SolicitacaoAuditoria
    {
        public String ObjMap { get; set; }
        public Decimal Valor { get; set; }
        public Decimal ValorMinimo { get; set; }
        public Dictionary<String, String> Substituicoes { get;set; }
    }

    /// <summary>
    /// One permission row from GetAuditorias. The SQL column aliases map onto these properties by
    /// name, and Historico and ValorMaximo are rewritten after loading.
    /// </summary>
    public class DadosAuditoria
    {
        public String Tipo { get; set; }
        public String Descricao { get; set; }
        public String Historico { get; set; }
        public Decimal ValorMaximo { get; set; }
        public Boolean Ativo { get; set; }
        public Int32 TipoAuditoriaId { get; set; }
        public Int32 OperacaoId { get; set; }
        public SolicitacaoAuditoria AuditoriaSolicitacao { get; set; }
    }
}
