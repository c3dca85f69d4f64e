/*
 * Holds one e-mail address of a person; ToString yields just that address, or null if it is unset.
 */
using System;

namespace Dominio.DTO;

public class EmailDTO
{
    public Guid Id { get; set; }
    public Guid IdPessoa { get; set; }
    public string Endereco { get; set; }

    public override string ToString()
    {
        return Endereco;
    }
}
