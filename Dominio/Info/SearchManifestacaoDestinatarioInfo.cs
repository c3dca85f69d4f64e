/*
 * Adds a period flag, a key, a list of nullable months, a number and a without-movement flag to
 * SearchInfo.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Info
{
	public class SearchManifestacaoDestinatarioInfo : SearchInfo
	{
		public bool? Periodo { get; set; }

		public string Chave { get; set; }

		public List<DateTime?> Meses { get; set; }

		public string Numero { get; set; }

		public bool? SemMovimento { get; set; }
	}
}
