/*
 * Describes a card entry by its Final, holder Pessoa, DiaVencimento and Validade. It carries the
 * parent card's description and code as flat fields, and implements ICancellableDTO.
 */
using Dominio.Interface;
using System;
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    public class ItemCartaoCorporativoDTO:EntityDTO, ICancellableDTO
    { 
        public string Final { get; set; }
        public PessoaDTO Pessoa { get; set; }
        public bool Cancelado { get; set; }

        public string DescricaoCartao { get; set; }
        public long? CodigoCartao { get; set; }

        public int DiaVencimento { get; set; }

        public DateTime? Validade { get; set; }

        /// <summary>
        /// A null Pessoa yields " - " followed by Final, because concatenating null adds nothing.
        /// </summary>
        public override string ToStr => Pessoa?.Fantasia + " - " + Final;

    }
}
