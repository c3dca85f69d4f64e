/*
 * Describes one payment line: a payment type id, a payment method id and a decimal amount.
 */
using System;

namespace Dominio.Info
{
	public class ItemPagamentoInfo
	{
		public Guid TipoPagamento { get; set; }

		public Guid FormaPagamento { get; set; }

		public decimal Valor { get; set; }
	}
}
