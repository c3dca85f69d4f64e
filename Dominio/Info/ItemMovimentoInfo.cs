/*
 * Describes one stock item by its id, a decimal unit value and a decimal quantity.
 */
using System;

namespace Dominio.Info
{
	public class ItemMovimentoInfo
	{
		public Guid IdItemEstoque { get; set; }

		public decimal ValorUnitario { get; set; }

		public decimal Quantidade { get; set; }
	}
}
