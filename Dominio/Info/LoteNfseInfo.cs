/*
 * Pairs an RPS lot submission return with a list of service ids.
 */
using System;
using System.Collections.Generic;
using Dominio.DTO;

namespace Dominio.Info
{
	public class LoteNfseInfo
	{
		public RetornoEnvioLoteRpsDTO RetornoEnvioLoteRps { get; set; }

		public List<Guid> Servicos { get; set; }
	}
}
