/*
 * Holds a phone number split into area code and number, and formats it for display, as plain
 * digits, or as a number via ToFoneNfe.
 */
using Dominio.Enumerations;
using Dominio.Extensions;

namespace Dominio.DTO
{
    public class TelefoneDTO
    {
        public Guid Id { get; set; }
        public Guid IdPessoa { get; set; }
        public string DDD { get; set; }
        public string Numero { get; set; }
        public string Observacao { get; set; }

        /// <summary>
        /// For example, DDD 11, Numero 5555-1234 and Observacao casa give "(11) 5555-1234 / casa";
        /// a blank note drops the suffix.
        /// </summary>
        public override string ToString()
        {
            string retorno = "(" + DDD + ") " + Numero;

            if (!string.IsNullOrWhiteSpace(Observacao))
            {
                retorno += " / " + Observacao;
            }

            return retorno;
        }

        public string ToStringSemObs()
        {
            return "(" + DDD + ") " + Numero;
        }

        public string ToStringSemCharEspeciais()
        {
            return DDD.RemoveSpecialChars() + Numero.RemoveSpecialChars();
        }

        /// <summary>
        /// Digits of DDD and number joined, so "(11) 5555-1234" gives 1155551234; null when no
        /// digits are left.
        /// </summary>
        public long? ToFoneNfe()
        {
            // Numbers beyond the long range also fail the parse and give null.
            if (!long.TryParse((DDD + Numero).RemoveSpecialChars(), out var numero))
            {
                return null;
            }

            return numero;
        }
    }
}
