/*
 * Adds an optional installment count, a payment condition and a default flag to SearchInfo.
 */
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchFormaPagamentoInfo : SearchInfo
	{
		public int? Parcelas { get; set; }

		public CondicaoPagamento? CondicaoPagamento { get; set; }

		public bool? Padrao { get; set; }
	}
}
