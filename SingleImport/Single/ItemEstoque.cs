namespace SingleImport.Single
{
    /// <summary>
    /// Representa um item de estoque.
    /// </summary>
    public class ItemEstoque
    {
        /// <summary>
        /// Obtém ou define o ID do item de estoque.
        /// </summary>
        public int id_item_estoque { get; set; }

        /// <summary>
        /// Obtém ou define o ID do item.
        /// </summary>
        public int id_item { get; set; }

        /// <summary>
        /// Obtém ou define a quantidade.
        /// </summary>
        public decimal quantidade { get; set; }

        /// <summary>
        /// Obtém ou define o Valor unitário.
        /// </summary>
        public decimal valor_unitario { get; set; }

        /// <summary>
        /// Obtém ou define o estoque máximo.
        /// </summary>
        public decimal estoque_maximo { get; set; }

        /// <summary>
        /// Obtém ou define o estoque mínimo.
        /// </summary>
        public decimal estoque_minimo { get; set; }

        /// <summary>
        /// Obtém ou define o preço de custo.
        /// </summary>
        public decimal preco_custo { get; set; }

        /// <summary>
        /// Obtém ou define o local do item.
        /// </summary>
        public string locacao { get; set; }

        /// <summary>
        /// Obtém ou define a unidade.
        /// </summary>
        public string unidade { get; set; }

        /// <summary>
        /// Obtém ou define o código GTIN.
        /// </summary>
        public string codigo_gtin { get; set; }

        /// <summary>
        /// Obtém ou define a descrição resumida.
        /// </summary>
        public string descricao_resumida { get; set; }

        /// <summary>
        /// Obtém ou define a descrição detalhada.
        /// </summary>
        public string descricao_detalhada { get; set; }

        /// <summary>
        /// Obtém ou define a referência.
        /// </summary>
        public string referencia { get; set; }

        /// <summary>
        /// Obtém ou define o tipo de mercadoria.
        /// </summary>
        public int? tipo_mercadoria { get; set; }

        /// <summary>
        /// Obtém ou define a origem da mercadoria.
        /// </summary>
        public int? origem_mercadoria { get; set; }

        /// <summary>
        /// Obtém ou define o código da balança.
        /// </summary>
        public string codigo_balanca { get; set; }

        /// <summary>
        /// Obtém ou define a margem de lucro.
        /// </summary>
        public decimal margem_lucro { get; set; }

        /// <summary>
        /// Obtém ou define o código NCM.
        /// </summary>
        public string codigo_ncm { get; set; }

        /// <summary>
        /// Obtém ou define o código CEST.
        /// </summary>
        public string codigo_cest { get; set; }

        /// <summary>
        /// Obtém ou define o grupo de item de estoque.
        /// </summary>
        public string grupo { get; set; }
    }
}
