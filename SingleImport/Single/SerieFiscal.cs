namespace SingleImport.Single
{
    /// <summary>
    /// Representa a série das notas de serviço, cupons, notas e cupons modelo D-1, FD entre outros.
    /// </summary>
    public class SerieFiscal
    {
        /// <summary>
        /// Obtém ou define o número da série.
        /// </summary>
        public int serie { get; set; }

        /// <summary>
        /// Obtém ou define a descrição.
        /// </summary>
        public string descricao { get; set; }

        /// <summary>
        /// Obtém ou define o número do último documento.
        /// </summary>
        public int numero_ultimo_documento { get; set; }
    }
}
