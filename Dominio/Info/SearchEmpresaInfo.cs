/*
 * Extends the person search with an optional single company, a business group and a remove-group
 * flag.
 */
using System;

namespace Dominio.Info
{
	public class SearchEmpresaInfo : SearchPessoaInfo
	{
		public Guid? IdEmpresaSingle { get; set; }

		public Guid? IdGrupoEmpresarial { get; set; }

		public bool? RemoveGrupoSingle { get; set; }
	}
}
