/*
 * Flattened row for a title instalment as it appears in a cash-flow listing. It carries the
 * wrapped ItemTituloDTO together with the title's nature, the counterparty data and the emission
 * data. Cancelado satisfies ICancellableDTO.
 */
using Dominio.Enumerations;
using Dominio.Interface;
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    public class ItemTituloFluxoDTO : EntityDTO, ICancellableDTO
    {
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public long? Codigo { get; set; }
        public ItemTituloDTO ItemTitulo { get; set; }
        public Guid IdTitulo { get; set; }
        public TipoTitulo? TipoTitulo { get; set; }

        public NaturezaTituloDTO NaturezaTitulo { get; set; }
        public string EmitenteDestinatario { get; set; }
        public long? CodigoEmitenteDestinatario { get; set; }
        public string EmitenteDestinatarioRazao { get; set; }
        public Guid? EmitenteDestinatarioId { get; set; }
        public DateTime? DataEmissao { get; set; }
        public long? CodigoTitulo { get; set; }

        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public DateTime? DataCadastro { get; set; }

        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public Status? Status { get; set; }
        public string Referencia { get; set; }
        public bool Cancelado { get; set; }

        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool ComBoleto { get { return (ItemTitulo?.Boletos?.Count > 0); } }
    }
}
