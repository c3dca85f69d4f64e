/*
 * Adds optional budget, default, fiscal and merchandise flags and a fiscal document model to
 * SearchInfo.
 */
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchNaturezaServicoInfo : SearchInfo
	{
		public bool? Orcamento { get; set; }

		public bool? Padrao { get; set; }

		public bool? Fiscal { get; set; }

		public bool? Mercadoria { get; set; }

		public ModeloDocumentoFiscal? ModeloDocumentoFiscal { get; set; }
	}
}
