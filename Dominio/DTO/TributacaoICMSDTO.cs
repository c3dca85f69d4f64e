/*
 * An ICMS taxation profile: CST and CSOSN codes for exit and entry, all typed as CstICMS, plus
 * exit, entry and FCP rates.
 */
using Dominio.Enumerations;
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    public class TributacaoICMSDTO : EntityDTO
    {
        public string Descricao { get; set; }
        public CstICMS CstSaida { get; set; }
        public CstICMS CsosnSaida { get; set; }
        public CstICMS CstEntrada { get; set; }
        public CstICMS CsosnEntrada { get; set; }

        public decimal ICMSSaida { get; set; }
        public decimal ICMSEntrada { get; set; }
        public decimal FCP { get; set; }

        /// <summary>
        /// Returns the description and is kept out of JSON output.
        /// </summary>
        [JsonIgnore]
        public override string ToStr
            => Descricao;
    }
}
