namespace SingleImport.Single
{
    /// <summary>
    /// Representa a classe de telefone.
    /// </summary>
    public class Telefone
    {
        /// <summary>
        /// Obtém ou define o ID da pessoa.
        /// </summary>
        public int id_pessoa { get; set; }

        /// <summary>
        /// Obtém ou define o DDD.
        /// </summary>
        public string ddd { get; set; }

        /// <summary>
        /// Obtém ou define o número.
        /// </summary>
        public string numero { get; set; }

        /// <summary>
        /// Obtém ou define a observação.
        /// </summary>
        public string observacao { get; set; }
    }
}
