/*
 * Holds an email and an optional user profile id for a new user.
 */
using System;

namespace Dominio.Info
{
	public class NewUserInfo
	{
		public string Email { get; set; }

		public Guid? IdPerfilUsuario { get; set; }
	}
}
