/*
 * Carries a user id with an optional profile id, a role string and an optional company id.
 */
using System;

namespace Dominio.Info
{
	public class EditUserEmpresaInfo
	{
		public Guid IdUsuario { get; set; }

		public Guid? IdPerfilUsuario { get; set; }

		public string Role { get; set; }

		public Guid? IdEmpresa { get; set; }
	}
}
