/*
 * Adds an optional account id, a list of dates and an optional month to SearchInfo.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Info
{
	public class SearchConciliacaoBancariaInfo : SearchInfo
	{
		public Guid? IdConta { get; set; }

		public List<DateTime> Dates { get; set; }

		public DateTime? Mes { get; set; }
	}
}
