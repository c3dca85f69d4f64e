/*
 * Holds COFINS totals (calculation base, value and substituted value), keyed by its own Id rather
 * than through EntityDTO.
 */
using System;

namespace Dominio.DTO;

public class COFINSTotalDTO
{
    public Guid Id { get; set; }
    public decimal BaseCalculo { get; set; }
    public decimal Valor { get; set; }
    public decimal Substituido { get; set; }
}
