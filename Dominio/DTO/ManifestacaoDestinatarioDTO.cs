/*
 * Holds a received invoice's key, issuer, XML, linked movement and events, and turns its free-text
 * Situacao into an integer code for the recipient's next step.
 */
using Dominio.Extensions;
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    /// <summary>
    /// A received invoice awaiting the recipient's acknowledgement steps.
    /// </summary>
    public class ManifestacaoDestinatarioDTO : EntityDTO
    {
        public string Chave { get; set; }
        public string Emitente { get; set; }
        public XmlNfeDTO Xml { get; set; }
        public DateTime? DataEmissao { get; set; }
        public MovimentoDTO Movimento { get; set; }
        public string Situacao { get; set; }
        /// <summary>
        /// Read-only and computed on each access, so it stays true exactly while Movimento is
        /// non-null.
        /// </summary>
        public bool HasMovimento { get { return Movimento != null; } }
        public string Numero { get; set; }
        public List<RetornoEventoNfeDTO> Eventos { get; set; }
        /// <summary>
        /// Stored independently of Xml rather than computed from it.
        /// </summary>
        public bool HasXml { get; set; }

        /// <summary>
        /// Both attributes are needed so that System.Text.Json and Newtonsoft.Json each omit this
        /// derived value.
        /// </summary>
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public int NextAction
        {
            get
            {
                // Tested in this order, accents removed, and each check stops at the first prefix
                // that matches. Any other or null Situacao maps to 1.
                if (Situacao?.RemoveDiacritics().RemoveSpecialChars().StartsWith("operacao", StringComparison.CurrentCultureIgnoreCase) == true) return -1;
                if (Situacao?.RemoveDiacritics().RemoveSpecialChars().StartsWith("desconhecimento", StringComparison.CurrentCultureIgnoreCase) == true) return -2;
                if (Situacao?.RemoveDiacritics().RemoveSpecialChars().StartsWith("movimento", StringComparison.CurrentCultureIgnoreCase) == true) return 0;
                if (Situacao?.RemoveDiacritics().RemoveSpecialChars().StartsWith("confirmacao", StringComparison.CurrentCultureIgnoreCase) == true) return 3;
                // For example, "Ciência da operação" normalizes to text starting with "ciencia",
                // fails all earlier prefixes and yields 2.
                if (Situacao?.RemoveDiacritics().RemoveSpecialChars().StartsWith("ciencia", StringComparison.CurrentCultureIgnoreCase) == true) return 2;
                return 1;
            }
        }
    }
}
