namespace SingleImport.Single
{
    /// <summary>
    /// Representa a classe de fornecedor produto.
    /// </summary>
    public class FornecedorProduto
    {
        /// <summary>
        /// Obtém ou define o código.
        /// </summary>
        public string codigo { get; set; }

        /// <summary>
        /// Obtém ou define o ID do fornecedor.
        /// </summary>
        public int id_fornecedor { get; set; }

        /// <summary>
        /// Obtém ou define o ID do produto.
        /// </summary>
        public int id_produto { get; set; }
    }
}
