/*
 * Title search result that adds decimal totals: balance to settle, interest, mora, entries and
 * settled balance.
 */
using Dominio.DTO;

namespace Dominio.Info
{
	public class SearchedInfoTitulo : SearchedInfo<ItemTituloFluxoDTO>
	{
		public decimal SaldoABaixar { get; set; }

		public decimal TotalJuros { get; set; }

		public decimal TotalMora { get; set; }

		public decimal TotalLancamentos { get; set; }

		public decimal SaldoBaixado { get; set; }
	}
}
