/*
 * Carries only the id of a title item.
 */
using System;

namespace Dominio.Info
{
	public class PixInfo
	{
		public Guid IdItemTitulo { get; set; }
	}
}
