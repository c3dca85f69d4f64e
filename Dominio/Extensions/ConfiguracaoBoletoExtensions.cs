/*
 * Advances the two-letter remittance-file code for a boleto configuration and stores it back.
 * CodigoArquivoRemessa holds the code as the two character codes side by side, so 6590 stands for
 * "AZ".
 */
using Dominio.DTO;

namespace Dominio.Extensions
{
    public static class ConfiguracaoBoletoExtensions
    {
        /// <summary>
        /// Example: 6590 becomes 6665 and returns "BA", and 9090 wraps to 6565, "AA". A stored
        /// value without four digits, such as 0, fails both parses, keeps 65 for both letters,
        /// skips the increment and yields "AA".
        /// </summary>
        public static string GerarCodigo(this ConfiguracaoBoletoDTO configuracaoBoleto)
        {
            int minLetra = 65;
            int maxLetra = 90;

            string alterarCodigo = configuracaoBoleto.CodigoArquivoRemessa.ToString();
            int primeiroCaracter = minLetra;
            try
            {
                primeiroCaracter = int.Parse(alterarCodigo.Substring(0, 2));
            }
            catch (Exception)
            {
            }
            int segundoCaracter = minLetra;
            try
            {
                segundoCaracter = int.Parse(alterarCodigo.Substring(2, 2));
            }
            catch (Exception)
            {
            }
            if (alterarCodigo.Length == 4)
            {
                // After Z the first letter moves on, so AZ becomes BA, and after ZZ comes AA.
                if (segundoCaracter == maxLetra)
                {
                    primeiroCaracter += 1;
                    segundoCaracter = minLetra;
                }
                else
                {
                    segundoCaracter += 1;
                }
                // This check follows the increment, so it catches the carry out of Z in the first
                // letter.
                if (primeiroCaracter > maxLetra)
                {
                    primeiroCaracter = minLetra;
                }
            }
            alterarCodigo = $"{primeiroCaracter}{segundoCaracter}";
            configuracaoBoleto.CodigoArquivoRemessa = int.Parse(alterarCodigo);
            return $"{Convert.ToChar(primeiroCaracter)}{Convert.ToChar(segundoCaracter)}";
        }
    }
}
