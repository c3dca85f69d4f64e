/*
 * A phone entry with area code, number and note, belonging to a Pessoa.
 */
using System;

namespace Dominio.Classes;

public class Telefone
{
    public Guid Id { get; set; }
    public string DDD { get; set; }
    public string Numero { get; set; }
    public string Observacao { get; set; }
    public Pessoa Pessoa { get; set; }
}
