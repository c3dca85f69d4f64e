/*
 * Paged search result that holds the page count, the total count and a list of items of one
 * EntityDTO type.
 */
using System.Collections.Generic;
using Dominio.DTO;

namespace Dominio.Info
{
	public class SearchedInfo<T> where T : EntityDTO, new()
	{
		public int PageCount { get; set; }

		public int TotalCount { get; set; }

		public List<T> Items { get; set; }

		/// <summary>
		/// Prints the type name and both counts, for example "ProdutoDTO Count:10 Total: 57".
		/// </summary>
		public override string ToString()
		{
			return $"{typeof(T).Name} Count:{PageCount} Total: {TotalCount}";
		}
	}
}
