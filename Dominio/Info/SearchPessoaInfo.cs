/*
 * Base person search with state, city, without-default, with-email and with-phone flags and a list
 * of person types. The client, supplier, employee, company and partner searches extend it.
 */
using System.Collections.Generic;
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchPessoaInfo : SearchInfo
	{
		public string Uf { get; set; }

		public string Cidade { get; set; }

		public bool? SemPadrao { get; set; }

		public bool? ComEmail { get; set; }

		public bool? ComTelefone { get; set; }

		public List<TipoEntidade> TiposPessoa { get; set; }
	}
}
