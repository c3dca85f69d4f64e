/*
 * Transfer search with optional source and destination accounts and wallets, a date range, a
 * cancelled flag and a from-branch flag.
 */
using System;

namespace Dominio.Info
{
	public class SearchTransferenciaInfo : SearchInfo
	{
		public Guid? ContaOrigem { get; set; }

		public Guid? ContaDestino { get; set; }

		public Guid? CarteiraOrigem { get; set; }

		public Guid? CarteiraDestino { get; set; }

		public DateTime? DataInicio { get; set; }

		public DateTime? DataFinal { get; set; }

		public bool? Cancelados { get; set; }

		public bool? DeFilial { get; set; }
	}
}
