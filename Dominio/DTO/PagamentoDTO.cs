/*
 * Groups payment items under one cancellable payment.
 */
using Dominio.Enumerations;
using Dominio.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.DTO
{
    public class PagamentoDTO : EntityDTO, ICancellableDTO
    {
        public List<ItemPagamentoDTO> Itens { get; set; }
        public bool Cancelado { get; set; }

        /// <summary>
        /// Always the sum of item values, and 0 when there is no list; assigned values are
        /// discarded.
        /// </summary>
        public decimal ValorPago
        {
            get { return Itens?.Sum(x => x.Valor) ?? 0; }
            set { }
        }
    }
}
