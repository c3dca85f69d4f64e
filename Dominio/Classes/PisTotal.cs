/*
 * Holds aggregated PIS amounts (calculation base, value and substituted value) with no totalling
 * logic in this class.
 */
using Dominio.Enumerations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.Classes;

public class PISTotal 
{
    public Guid Id { get; set; }

    public decimal BaseCalculo { get; set; }

    public decimal Valor { get; set; }

    public decimal Substituido { get; set; }
}
