/*
 * One option inside a Complemento with description, value and its own status.
 */
using Dominio.Enumerations;

namespace Dominio.Classes;

public class ItemComplemento
{
    public Guid Id { get; set; }

    public Complemento Complemento { get; set; } = null!;

    public string Descricao { get; set; } = null!;

    public decimal Valor { get; set; }

    public Status Status { get; set; }
}
