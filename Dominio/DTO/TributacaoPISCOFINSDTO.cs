/*
 * A PIS/COFINS taxation profile holding, for entry and exit separately, the PIS and COFINS codes,
 * rates and calculation base values, twelve fields besides the description.
 */
using Dominio.Enumerations;
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    public class TributacaoPISCOFINSDTO : EntityDTO
    {
        public string Descricao { get; set; }
        public CstPIS CstPISEntrada { get; set; }
        public CstPIS CstPISSaida { get; set; }
        public CstCOFINS CstCOFINSSaida { get; set; }
        public CstCOFINS CstCOFINSEntrada { get; set; }
        public decimal PISEntrada { get; set; }
        public decimal COFINSEntrada { get; set; }
        public decimal BcPISEntrada { get; set; }
        public decimal BcCOFINSEntrada { get; set; }
        public decimal PISSaida { get; set; }
        public decimal COFINSSaida { get; set; }
        public decimal BcPISSaida { get; set; }
        public decimal BcCOFINSSaida { get; set; }
        /// <summary>
        /// Returns the description and is kept out of JSON output.
        /// </summary>
        [JsonIgnore]
        public override string ToStr
            => Descricao;
    }
}
