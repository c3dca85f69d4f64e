/*
 * Bundles one NFe with three lists of returns: authorization, event and inutilization. Each list
 * stays null unless it is assigned.
 */
using System.Collections.Generic;
using Dominio.DTO;

namespace Dominio.Info
{
	public class NfeRetornoInfo
	{
		public NfeDTO Nfe { get; set; }

		public List<RetornoAutorizacaoNfeDTO> RetornosAutorizacao { get; set; }

		public List<RetornoEventoNfeDTO> RetornosEvento { get; set; }

		public List<RetornoInutilizacaoNfeDTO> RetornosInutilizacao { get; set; }
	}
}
