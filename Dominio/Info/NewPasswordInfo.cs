/*
 * Carries a user string, a new password and a token string.
 */
namespace Dominio.Info
{
	public class NewPasswordInfo
	{
		public string User { get; set; }

		public string NewPassword { get; set; }

		public string Token { get; set; }
	}
}
