/*
 * Holds COFINS data for one item: CST, rate, value, base, and the substituted rate and value,
 * keyed by its own Id outside EntityDTO.
 */
using Dominio.Enumerations;
using System;

namespace Dominio.DTO;

public class CofinsDTO
{
    public Guid Id { get; set; }
    public CstCOFINS Cst { get; set; }
    public decimal Percentual { get; set; }
    public decimal Valor { get; set; }
    public decimal BaseCalculo { get; set; }
    public decimal PercentualSubstituido { get; set; }
    public decimal ValorSubstituido { get; set; }
}
