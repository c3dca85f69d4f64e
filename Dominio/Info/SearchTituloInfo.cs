/*
 * Title search built on SearchInfo with many optional filters. It covers title nature by id or
 * text, title and settlement types, and due, emission, payment and period date ranges. It also
 * covers parties, asset, title code, boleto data, an amount range and status flags.
 */
using System;
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchTituloInfo : SearchInfo
	{
		public Guid? IdNaturezaTitulo { get; set; }

		public string NaturezaTitulo { get; set; }

		public TipoTitulo? TipoTitulo { get; set; }

		public TipoBaixa? TipoBaixa { get; set; }

		public DateTime? DataVencimentoInicio { get; set; }

		public DateTime? DataVencimentoFinal { get; set; }

		public DateTime? DataEmissaoInicio { get; set; }

		public DateTime? DataEmissaoFinal { get; set; }

		public DateTime? DataPagamentoInicio { get; set; }

		public DateTime? DataPagamentoFinal { get; set; }

		public DateTime? DataPeriodoInicio { get; set; }

		public DateTime? DataPeriodoFinal { get; set; }

		public Guid? IdDestinatario { get; set; }

		/// <summary>
		/// The recipient, the person and the issuer can each be given as an id or as a name string,
		/// since both forms exist side by side.
		/// </summary>
		public string Destinatario { get; set; }

		public Guid? IdPessoa { get; set; }

		public string Pessoa { get; set; }

		public Guid? IdEmitente { get; set; }

		public Guid? IdBem { get; set; }

		public string Emitente { get; set; }

		public int? CodigoTitulo { get; set; }

		public bool? ComBoleto { get; set; }

		public bool? Cancelados { get; set; }

		public bool? Faturados { get; set; }

		public bool? Vencidos { get; set; }

		public bool? SemRemessa { get; set; }

		public bool? Transitorio { get; set; }

		public string NossoNumero { get; set; }

		public Guid? IdConfiguracaoBoleto { get; set; }

		/// <summary>
		/// ValorMinimo and ValorMaximo form the amount range, and either one may be null.
		/// </summary>
		public decimal? ValorMinimo { get; set; }

		public decimal? ValorMaximo { get; set; }

		public string GrupoCliente { get; set; }
	}
}
