namespace LibBase.Controles
{
    public enum ePesqPadrao
    {
        /// <summary>
        /// Numeric values follow declaration order, so add new members at the end to keep stored or
        /// compared numbers stable.
        /// </summary>
        Loja,
        NaturezaOperacao,
        Cfop,
        Cliente,
        Produto,
        Fornecedor,
        Vendedor,
        TabelaPreco,
        Transportadora,
        Banco,
        bancoconta,
        FebrabanTipoLan, //Para poder pesquisar o código que corresponde ao tipo de lançamento
        ModalidadePgtoVenda,
        CaixaOperador, 
        EstoqueHistorico,
        CntReceber,
        IbgeResumida,
        Plano_Contas,
        Representante,
        Tributacao,
        Trib_pis,
        Trib_confins,
        ProdutoPreco,
        Grupo, //Pesquisa do nivel 1 de produtos
        Familia, //Pesquisa do nivel 2 de produtos
        Marca, //Pesquisa do nivel 2 de produtos
        Linha //Pesquisa do nivel 2 de produtos
    }
}
