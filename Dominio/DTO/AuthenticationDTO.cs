/*
 * Carries the login and password pair submitted for authentication.
 */
namespace Dominio.DTO;

public class AuthenticationDTO
{
    public string Login { get; set; }
    public string Password { get; set; }
}
