/*
 * Holds an optional card id and an optional year, each of which may be null.
 */
using System;

namespace Dominio.Info
{
	public class FaturaCartaoCorporativoInfo
	{
		public Guid? IdCartao { get; set; }

		public int? Ano { get; set; }
	}
}
