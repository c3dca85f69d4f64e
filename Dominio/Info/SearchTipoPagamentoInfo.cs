/*
 * Payment type search narrowed by an optional title type.
 */
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchTipoPagamentoInfo : SearchInfo
	{
		public TipoTitulo? TipoTitulo { get; set; }
	}
}
