/*
 * Stores PIS tax figures as plain values: the CST, rate, value and calculation base, and the
 * substituted rate and value.
 */
using Dominio.Enumerations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.Classes;

public class Pis
{
    public Guid Id { get; set; }
    public CstPIS Cst { get; set; }
    public decimal Percentual { get; set; }
    public decimal Valor { get; set; }
    public decimal BaseCalculo { get; set; }
    public decimal PercentualSubstituido { get; set; }
    public decimal ValorSubstituido { get; set; }
}
