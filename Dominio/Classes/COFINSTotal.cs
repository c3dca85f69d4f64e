/*
 * Aggregate COFINS figures, namely base, value and substituted amount, under a Guid key.
 */
using System;

namespace Dominio.Classes
{
    public class COFINSTotal
    {
        public Guid Id { get; set; }
        public decimal BaseCalculo { get; set; }
        public decimal Valor { get; set; }
        public decimal Substituido { get; set; }
    }
}
