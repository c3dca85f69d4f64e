/*
 * Links a Usuario to a code, a token and an optional expiry time, keyed by a Guid.
 */
namespace Dominio.Classes;

public class UserCode
{
    public Guid Id { get; set; }
    public string Code { get; set; }
    public Usuario Usuario { get; set; }
    public DateTime? Expiration { get; set; }
    public string Token { get; set; }
}
