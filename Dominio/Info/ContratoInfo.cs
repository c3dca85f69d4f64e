/*
 * Pairs one contract with a list of its client contract records.
 */
using System.Collections.Generic;
using Dominio.DTO;

namespace Dominio.Info
{
	public class ContratoInfo
	{
		public ContratoDTO Contrato { get; set; }

		public List<ContratoClienteDTO> ContratosCliente { get; set; }
	}
}
