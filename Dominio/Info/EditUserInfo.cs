/*
 * Carries a user id with the name, identification document and image strings.
 */
using System;

namespace Dominio.Info
{
	public class EditUserInfo
	{
		public Guid IdUsuario { get; set; }

		public string Nome { get; set; }

		public string DocIdentificacao { get; set; }

		public string Imagem { get; set; }
	}
}
