/*
 * Pairs a company id with the id of another entity.
 */
using System;

namespace Dominio.Info
{
	public class LinkEmpresaInfo
	{
		public Guid EmpresaId { get; set; }

		public Guid EntityId { get; set; }
	}
}
