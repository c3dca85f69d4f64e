/*
 * Stores one e-mail address owned by a Pessoa, keyed by Guid.
 */
namespace Dominio.Classes;

public class Email
{
    public Guid Id { get; set; }

    public string Endereco { get; set; } = null!;
    public Pessoa Pessoa { get; set; } = null!;
}
