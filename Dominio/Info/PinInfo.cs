/*
 * Pairs a user id with a boolean pin flag.
 */
using System;

namespace Dominio.Info
{
	public class PinInfo
	{
		public Guid IdUsuario { get; set; }

		public bool Pin { get; set; }
	}
}
