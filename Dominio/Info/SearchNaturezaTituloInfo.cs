/*
 * Adds an optional title type and an optional entity type to SearchInfo.
 */
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchNaturezaTituloInfo : SearchInfo
	{
		public TipoTitulo? TipoTitulo { get; set; }

		public TipoEntidade? TipoEntidade { get; set; }
	}
}
