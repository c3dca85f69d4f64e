/*
 * Names a cash register by id and sets flags for the general, employee sales, products, product
 * group and Sangrias sections.
 */
using System;

namespace Dominio.Info
{
	public class ReportFechamentoCaixaInfo
	{
		public Guid IdCaixa { get; set; }

		public bool Geral { get; set; }

		public bool VendasFuncionario { get; set; }

		public bool Produtos { get; set; }

		public bool ProdutosGrupo { get; set; }

		public bool Sangrias { get; set; }
	}
}
