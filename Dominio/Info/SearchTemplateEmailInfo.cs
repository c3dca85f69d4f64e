/*
 * Template search by one optional report entity or by a list of them.
 */
using System.Collections.Generic;
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchTemplateEmailInfo : SearchInfo
	{
		public EntidadeRelatorio? Entidade { get; set; }

		public List<EntidadeRelatorio> Entidades { get; set; }
	}
}
