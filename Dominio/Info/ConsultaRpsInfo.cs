/*
 * Data holder for the result of an RPS lot query: lot situation, protocol, raw XML, RPS series and
 * number, verification code, number and an error text.
 */
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class ConsultaRpsInfo
	{
		public SituacaoLoteRps SituacaoLote { get; set; }

		public string Protocolo { get; set; }

		public string Xml { get; set; }

		public string SerieRps { get; set; }

		public string NumeroRps { get; set; }

		public string CodigoVerificacao { get; set; }

		public string Numero { get; set; }

		public string Erro { get; set; }
	}
}
