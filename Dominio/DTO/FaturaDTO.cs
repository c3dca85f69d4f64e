/*
 * Represents a bill that either already has a Servico or is still pending, built from one
 * ContratoCliente or a list of them. The computed properties, all left out of JSON, take client,
 * contract and value from whichever source is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    public class FaturaDTO : EntityDTO
    {
        public ServicoDTO Servico { get; set; }
        public DateTime? Data { get; set; }
        public List<ContratoClienteDTO> ContratosCliente { get; set; }
        public ContratoClienteDTO ContratoCliente { get; set; }

        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool NaoGerada => Servico == null;

        /// <summary>
        /// Uses the single ContratoCliente when it is set; otherwise takes the client of the first
        /// entry in the list.
        /// </summary>
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]

        public ClienteDTO Cliente => ContratoCliente != null ? ContratoCliente.Cliente : ContratosCliente?.FirstOrDefault()?.Cliente;

        /// <summary>
        /// With only the list set, picks the contract with the lowest Valor; OrderBy sorts a null
        /// Valor first.
        /// </summary>
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]

        public ContratoDTO Contrato => ContratoCliente != null ? ContratoCliente.Contrato : ContratosCliente?.OrderBy(x => x.Contrato?.Valor)?.FirstOrDefault()?.Contrato;

        /// <summary>
        /// A pending bill sums its contracts, e.g. 100 + 50 = 150 (Sum skips nulls, and a null list
        /// gives null); a generated bill uses Servico.ValorTotal.
        /// </summary>
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]

        public decimal? Valor => NaoGerada ? (ContratoCliente != null ? ContratoCliente.Contrato?.Valor : ContratosCliente?.Sum((x) => x.Contrato?.Valor))
            : Servico?.ValorTotal;
    }
}
