/*
 * Groups ItemFaturaCartaoCorporativoDTO rows for one Cartao and due date, linked to a TituloDTO.
 */
using System;
using System.Collections.Generic;

namespace Dominio.DTO
{
    public class FaturaCartaoCorporativoDTO : EntityDTO
    {
        public DateTime? VencimentoFatura { get; set; }
        public CartaoCorporativoDTO Cartao { get; set; }
        public TituloDTO Titulo { get; set; }
        public List<ItemFaturaCartaoCorporativoDTO> Itens { get; set; }

        /// <summary>
        /// Formats the due date as MM-yyyy; a null VencimentoFatura leaves the card text followed
        /// by a space.
        /// </summary>
        public override string ToStr => $"{Cartao} {VencimentoFatura:MM-yyyy}";
    }
}
