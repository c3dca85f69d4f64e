/*
 * Movement search built on SearchInfo. It filters by operation nature, movement nature, emission
 * and movement date ranges, number as text or code, parties, employee, cash register, PDV, product
 * and flags.
 */
using System;
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchMovimentoInfo : SearchInfo
	{
		public Guid? IdNaturezaOperacao { get; set; }

		public NaturezaMovimento? NaturezaMovimento { get; set; }

		public DateTime? DataEmissaoInicio { get; set; }

		public DateTime? DataEmissaoFinal { get; set; }

		public DateTime? DataMovimentoInicio { get; set; }

		public DateTime? DataMovimentoFinal { get; set; }

		public string Numero { get; set; }

		public long? CodigoNumero { get; set; }

		public Guid? IdDestinatario { get; set; }

		public Guid? IdEmitente { get; set; }

		/// <summary>
		/// This is kept separate from IdDestinatario and IdEmitente. SearchNfeInfo inherits all of
		/// these filters.
		/// </summary>
		public Guid? IdEmitenteDestinatario { get; set; }

		public Guid? IdFuncionario { get; set; }

		public Guid? IdCaixa { get; set; }

		public Guid? IdPdv { get; set; }

		public bool? Cancelados { get; set; }

		public Guid? IdProduto { get; set; }

		public bool? Orcamento { get; set; }

		public bool? SemOrigem { get; set; }

	}
}
