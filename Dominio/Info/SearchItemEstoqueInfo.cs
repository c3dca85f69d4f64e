using System;

namespace Dominio.Info
{
	/// <summary>
	/// Stock item filter adding stock and location to the product criteria.
	/// </summary>
	public class SearchItemEstoqueInfo : SearchProdutoInfo
	{
		public Guid? IdEstoque { get; set; }

		public string Localizacao { get; set; }
	}
}
