/*
 * Product search built on SearchInfo. It filters by group, by NCM, CEST and fiscal configuration
 * ids, by presence flags, a service flag and a product type. SearchItemEstoqueInfo extends it.
 */
using System;
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchProdutoInfo : SearchInfo
	{
		public string Grupo { get; set; }

		public Guid? IdNCM { get; set; }

		public Guid? IdCEST { get; set; }

		public Guid? IdConfiguracaoFiscal { get; set; }

		public bool? ComCest { get; set; }

		public bool? ComConfiguracaoFiscal { get; set; }

		public bool? Servico { get; set; }

		public TipoProduto? TipoProduto { get; set; }
	}
}
