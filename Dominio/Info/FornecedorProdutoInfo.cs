/*
 * Holds a code string with optional supplier and product ids.
 */
using System;

namespace Dominio.Info
{
	public class FornecedorProdutoInfo
	{
		public string Codigo { get; set; }

		public Guid? IdFornecedor { get; set; }

		public Guid? IdProduto { get; set; }
	}
}
