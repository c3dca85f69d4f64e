/*
 * Adds an optional operation kind, an entry type and a with-title flag to SearchInfo.
 */
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchTipoLancamentoFinanceiroInfo : SearchInfo
	{
		public OperacaoFinanceiraCom? OperacaoFinanceiraCom { get; set; }

		public TipoLancamento? TipoLancamento { get; set; }

		public bool? OperacaoComTitulo { get; set; }
	}
}
