/*
 * Service search built on SearchInfo. It filters by service nature, client or client group,
 * employee, cash register, PDV, product, a date range and optional flags. A null field leaves that
 * filter unset, and SearchNfseInfo builds on this class.
 */
using System;

namespace Dominio.Info
{
	public class SearchServicoInfo : SearchInfo
	{
		public Guid? IdNaturezaServico { get; set; }

		public Guid? IdCliente { get; set; }

		public string GrupoCliente { get; set; }

		public Guid? IdFuncionario { get; set; }

		public Guid? IdCaixa { get; set; }

		public Guid? IdPdv { get; set; }

		public bool? Cancelados { get; set; }

		public DateTime? DataInicio { get; set; }

		public DateTime? DataFinal { get; set; }

		public bool? Referenciados { get; set; }

		public bool? ListarProdutos { get; set; }

        public bool? ComPagamento { get; set; }

		public Guid? IdProduto { get; set; }

		public bool? Orcamento { get; set; }
	}
}
