namespace SingleImport.Model
{
    using Dominio.DTO;
    using System.Collections.Generic;

    /// <summary>
    /// Classe auxiliar para não precisar administrar 2 listas de objetos na Grid.
    /// </summary>
    public class Entities
    {
        /// <summary>
        /// Obtém ou define os clientes do banco Single.
        /// </summary>
        public List<ClienteDTO> Clientes { get; set; }

        /// <summary>
        /// Obtém ou define os fornecedores do banco Single.
        /// </summary>
        public List<FornecedorDTO> Fornecedores { get; set; }

        /// <summary>
        /// Obtém ou define os itens de estoque do banco Single.
        /// </summary>
        public List<ItemEstoqueDTO> ItensEstoque { get; set; }

        /// <summary>
        /// Obtém ou define os fornecedores produto do banco Single.
        /// </summary>
        public List<FornecedorProdutoDTO> FornecedoresProdutos { get; set; }

        /// <summary>
        /// Obtém ou define os títulos do banco Single.
        /// </summary>
        public List<TituloDTO> Titulos { get; set; }

        /// <summary>
        /// Obtém ou define os cartoes do banco Single.
        /// </summary>
        public List<CartaoDTO> Cartoes { get; set; }

        /// <summary>
        /// Obtém ou define as contas bancárias do banco Single.
        /// </summary>
        public List<ContaBancariaDTO> ContasBancarias { get; set; }

        /// <summary>
        /// Obtém ou define as series de documento fiscal que este usuario tem permissão.
        /// </summary>
        public List<SerieDocumentoFiscalDTO> SeriesDocumentoFiscal { get; set; }
    }
}
