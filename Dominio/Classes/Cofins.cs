/*
 * COFINS data for one line under a Guid key: its Cst, rate, base and value, plus a substituted
 * rate and value.
 */
using Dominio.Enumerations;
using System;

namespace Dominio.Classes
{
    public class Cofins
    {
        public Guid Id { get; set; }
        public CstCOFINS Cst { get; set; }
        public decimal Percentual { get; set; }
        public decimal Valor { get; set; }
        public decimal BaseCalculo { get; set; }
        public decimal PercentualSubstituido { get; set; }
        public decimal ValorSubstituido { get; set; }
    }
}
