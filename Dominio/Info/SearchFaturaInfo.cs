/*
 * Invoice search that adds a list of nullable months, optional client and contract ids, flags for
 * generated, to-generate and NFSe-sent invoices, and a client group.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Info
{
	public class SearchFaturaInfo : SearchInfo
	{
		public List<DateTime?> Meses { get; set; }

		public Guid? IdCliente { get; set; }

		public Guid? IdContrato { get; set; }

		public bool? SomenteGeradas { get; set; }

		public bool? SomenteAGerar { get; set; }

		public bool? NfseEnviada { get; set; }

		public string GrupoCliente { get; set; }
	}
}
