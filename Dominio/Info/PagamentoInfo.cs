/*
 * Wraps a list of payment items, which stays null unless it is assigned.
 */
using System.Collections.Generic;

namespace Dominio.Info
{
	public class PagamentoInfo
	{
		public List<ItemPagamentoInfo> Itens { get; set; }
	}
}
