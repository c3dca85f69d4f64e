/*
 * Describes a navigation request, with the direction Next, Previous or None, starting from a
 * record given by an optional code or id.
 */
using System;

namespace Dominio.Info
{
	public class NavigationInfo
	{
		public enum Direction
		{
			Next,
			Previous,
			None
		}

		public Direction NavigationDirection { get; set; }

		public long? Codigo { get; set; }

		public Guid? Id { get; set; }
	}
}
