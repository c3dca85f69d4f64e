/*
 * Stock movement search by an optional item id, a movement date range and a movement nature, built
 * on SearchInfo.
 */
using System;
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchMovimentoEstoqueInfo : SearchInfo
	{
		public Guid? IdItem { get; set; }

		public DateTime? DataMovimentoInicio { get; set; }

		public DateTime? DataMovimentoFinal { get; set; }

		public NaturezaMovimento? NaturezaMovimento { get; set; }
	}
}
