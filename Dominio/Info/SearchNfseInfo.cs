/*
 * Service search narrowed by an optional NFSe status.
 */
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchNfseInfo : SearchServicoInfo
	{
		public StatusNfse? StatusNfse { get; set; }
	}
}
