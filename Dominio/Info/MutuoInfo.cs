/*
 * Holds optional source and destination company ids, an optional start and end date, and a report
 * flag.
 */
using System;

namespace Dominio.Info
{
	public class MutuoInfo
	{
		public Guid? IdEmpresa { get; set; }

		public Guid? IdEmpresaDestino { get; set; }

		public DateTime? DataInicio { get; set; }

		public DateTime? DataFinal { get; set; }

		public bool Report { get; set; }
	}
}
