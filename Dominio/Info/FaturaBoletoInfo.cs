/*
 * Groups a list of invoice ids with a single boleto configuration.
 */
using System;
using System.Collections.Generic;
using Dominio.DTO;

namespace Dominio.Info
{
	public class FaturaBoletoInfo
	{
		public List<Guid> IdsFatura { get; set; }

		public ConfiguracaoBoletoDTO ConfiguracaoBoleto { get; set; }
	}
}
