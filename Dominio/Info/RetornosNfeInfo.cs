/*
 * Groups the authorization and event return lists with the XML record of an NFe.
 */
using System.Collections.Generic;
using Dominio.DTO;

namespace Dominio.Info
{
	public class RetornosNfeInfo
	{
		public List<RetornoAutorizacaoNfeDTO> RetornosAutorizacao { get; set; }

		public List<RetornoEventoNfeDTO> RetornosEvento { get; set; }

		public XmlNfeDTO Xml { get; set; }
	}
}
