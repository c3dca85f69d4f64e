/*
 * An IPI profile: exit and entry CstIPI codes, a rate and a substituted rate; ToStr returns
 * Descricao and is skipped by JSON.
 */
using Dominio.Enumerations;
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    public class TributacaoIPIDTO : EntityDTO
    {
        public string Descricao { get; set; }
        public CstIPI CstSaida { get; set; }
        public CstIPI CstEntrada { get; set; }
        public decimal Percentual { get; set; }
        public decimal PercentualSubstituido { get; set; }

        [JsonIgnore]
        public override string ToStr
            => Descricao;
    }
}
