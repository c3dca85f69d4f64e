/*
 * Carries raw byte content with an optional boleto configuration id.
 */
using System;

namespace Dominio.Info
{
	public class RetornoBoletoInfo
	{
		public byte[] Content { get; set; }

		public Guid? IdConfiguracaoBoleto { get; set; }
	}
}
