/*
 * Holds a client contract id, an optional month and a flag for unifying charges.
 */
using System;

namespace Dominio.Info
{
	public class FaturaInfo
	{
		public Guid IdContratoCliente { get; set; }

		public DateTime? Mes { get; set; }

		public bool UnificarCobranca { get; set; }
	}
}
