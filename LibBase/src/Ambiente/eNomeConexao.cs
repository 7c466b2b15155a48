/*
 * Registry keys: ConexaoAmbiente uses each member's ToString name as the entry name, with GwNet as
 * the default.
 */
namespace LibBase.Ambiente
{
    public enum eNomeConexao
    {
        GwNet=0,
        Menu,
        Cep,
        GwBI,
        GwNFE,
        GwVeldaLio,
        Fiscal,
        Mivilia,
        ECommerce,
        GwNFCe,
        Dav,
        MagazineLuiza,
        IntegracaoTotalExpress,
        OutrosMenu,
        Outros,
        SolvaVia,
        ModBase
    }
}
