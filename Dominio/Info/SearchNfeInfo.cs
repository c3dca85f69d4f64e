/*
 * NFe search that inherits every movement filter and adds a combined party id, authorization and
 * error flags, and a key.
 */
using System;
using Dominio.Enumerations;

namespace Dominio.Info
{
	public class SearchNfeInfo : SearchMovimentoInfo
	{
		public Guid? EmitenteDestinatario { get; set; }

		public bool? Autorizada { get; set; }

		public bool? ComErro { get; set; }

		public bool? RejeitadaOuComErro { get; set; }

		public string Chave { get; set; }
	}
}
