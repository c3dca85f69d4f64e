namespace SingleImport.Single
{
    /// <summary>
    /// Representa a classe de tributação.
    /// </summary>
    public class Tributacao
    {
        /// <summary>
        /// Obtém ou define o código NCM.
        /// </summary>
        public string ncm { get; set; }

        /// <summary>
        /// Obtém ou define a descrição da configuração de tributação.
        /// </summary>
        public string tributacao { get; set; }

        /// <summary>
        /// Obtém ou define a alíquota.
        /// </summary>
        public decimal aliquota { get; set; }

        /// <summary>
        /// Obtém ou define a tributação do ST.
        /// </summary>
        public decimal substituicao { get; set; }
    }
}
