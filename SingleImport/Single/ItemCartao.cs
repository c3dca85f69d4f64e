namespace SingleImport.Single
{
    /// <summary>
    /// Representa um item de cartão.
    /// </summary>
    public class ItemCartao
    {
        /// <summary>
        /// Obtém ou define o prazo de liquidação.
        /// </summary>
        public int prazao_liquidacao { get; set; }

        /// <summary>
        /// Obtém ou define a taxa.
        /// </summary>
        public decimal taxa { get; set; }

        /// <summary>
        /// Obtém ou define o tipo de pagamento.
        /// </summary>
        public int tipo_pagamento { get; set; }

        /// <summary>
        /// Obtém ou define a quantidade de parcelas.
        /// </summary>
        public int quantidade_parcelas { get; set; }

        /// <summary>
        /// Obtém ou define o ID do cartão.
        /// </summary>
        public int? id_cartao { get; set; }
    }
}
