namespace SingleImport.Single
{
    using System;

    /// <summary>
    /// Representa a classe de título.
    /// </summary>
    public class Titulo
    {
        /// <summary>
        /// Obtém ou define o ID do título.
        /// </summary>
        public int id_titulo { get; set; }

        /// <summary>
        /// Obtém ou define o número da parcela.
        /// </summary>
        public int numero_parcela { get; set; }

        /// <summary>
        /// Obtém ou define o Valor.
        /// </summary>
        public decimal valor { get; set; }

        /// <summary>
        /// Obtém ou define a data de vencimento.
        /// </summary>
        public DateTime data_vencimento { get; set; }

        /// <summary>
        /// Obtém ou define a data de emissão.
        /// </summary>
        public DateTime data_emissao { get; set; }

        /// <summary>
        /// Obtém ou define a descrição.
        /// </summary>
        public string descricao { get; set; }

        /// <summary>
        /// Obtém ou define o documento do destinatário.
        /// </summary>
        public string docdestinatario { get; set; }

        /// <summary>
        /// Obtém ou define o documento do emitente.
        /// </summary>
        public string docemitente { get; set; }

        /// <summary>
        /// Obtém ou define o destinatário.
        /// </summary>
        public string destinatario { get; set; }

        /// <summary>
        /// Obtém ou define o emitente.
        /// </summary>
        public string emitente { get; set; }
    }
}
