/*
 * Report search by an optional report entity, a report type and a nature id.
 */
using System;
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchRelatorioInfo : SearchInfo
	{
		public EntidadeRelatorio? Entidade { get; set; }

		public TipoRelatorio? Tipo { get; set; }

		public Guid? IdNatureza { get; set; }
	}
}
