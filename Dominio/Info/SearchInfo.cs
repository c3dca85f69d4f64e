/*
 * Base search criteria shared by every Search class here: code, free text, status, page and take
 * for paging, ordering and company.
 */
using System;
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchInfo : ISearchInfo
	{
		public long? Codigo { get; set; }

		public string Search { get; set; }

		public SearchEntityStatus? Status { get; set; }

		public int Page { get; set; }

		public int Take { get; set; }

		public OrderBy? OrderBy { get; set; }

		public Guid? IdEmpresa { get; set; }

		/// <summary>
		/// The constructor sets Status to Ativo, so every subclass starts with that status unless
		/// the caller changes it. Page and Take start at 0.
		/// </summary>
		public SearchInfo()
		{
			Status = SearchEntityStatus.Ativo;
		}
	}
}
