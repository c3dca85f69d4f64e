/*
 * Sale search built on SearchInfo. It filters by cash register, PDV, sale type, service or
 * operation nature, client, product, a date range and a budget flag, all of them optional.
 */
using System;
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchVendaInfo : SearchInfo
	{
		public Guid? IdCaixa { get; set; }

		public Guid? IdPdv { get; set; }

		public TipoVendaPdv? TipoVenda { get; set; }

		public Guid? IdNaturezaServico { get; set; }

		public Guid? IdNaturezaOperacao { get; set; }

		public Guid? IdCliente { get; set; }

		public Guid? IdProduto { get; set; }

		public DateTime? DataInicio { get; set; }

		public DateTime? DataFinal { get; set; }

		public bool? Orcamento { get; set; }
	}
}
