/*
 * Operation nature search by an optional movement nature, entity type, issuer-company and fiscal
 * flags, and a fiscal document model.
 */
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchNaturezaOperacaoInfo : SearchInfo
	{
		public NaturezaMovimento? Natureza { get; set; }

		public TipoEntidade? TipoEntidade { get; set; }

		public bool? EmpresaEmitente { get; set; }

		public bool? Fiscal { get; set; }

		public ModeloDocumentoFiscal? ModelDocumentoFiscal { get; set; }
	}
}
