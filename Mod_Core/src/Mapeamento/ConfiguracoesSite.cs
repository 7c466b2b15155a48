/*
 * Holds one set of site settings: two web service URLs with one shared user and password, a
 * nullable UtilizaProxy flag with per-service proxy URLs and credentials, nullable IDs of related
 * records, two nullable Prazo values, and virtual references to the related objects.
 */
namespace Mod_Core.Mapeamento
{
    using System;
    
    public partial class ConfiguracoesSite
    {
        public int ConfiguracoesSiteID { get; set; }
        public string UrlWebServicePedidos { get; set; }
        public string urlWebServiceProdutos { get; set; }
        public string UsuarioWebService { get; set; }
        public string SenhaWebService { get; set; }
        /// <summary>
        /// Because this is nullable, null is a third state besides true and false, and callers must
        /// decide how to treat it before using the proxy fields.
        /// </summary>
        public Nullable<bool> UtilizaProxy { get; set; }
        public string UrlProxyWebServicePedidos { get; set; }
        public string UrlProxyWebServiceProdutos { get; set; }
        public string UsuarioProxy { get; set; }
        public string SenhaProxy { get; set; }
        public Nullable<int> LojaVendaID { get; set; }
        public Nullable<int> LojaReservaID { get; set; }
        public Nullable<int> LojaEntregaID { get; set; }
        public Nullable<int> TabelaPrecoID { get; set; }
        public Nullable<int> CaixaID { get; set; }
        public Nullable<int> BancoContaID { get; set; }
        public Nullable<int> StatusSiteID { get; set; }
        public Nullable<int> PrazoCorreios { get; set; }
        public Nullable<int> PrazoDirect { get; set; }
    
        public virtual BancoConta BancoConta { get; set; }
        public virtual caixa caixa { get; set; }
        /// <summary>
        /// Three references share the loja type, and this class ties none of them to a particular
        /// one of LojaVendaID, LojaReservaID or LojaEntregaID.
        /// </summary>
        public virtual loja loja { get; set; }
        public virtual loja loja1 { get; set; }
        public virtual loja loja2 { get; set; }
        public virtual PrecoTabela PrecoTabela { get; set; }
        public virtual StatusSite StatusSite { get; set; }
    }
}
