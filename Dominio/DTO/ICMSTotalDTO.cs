/*
 * Holds ICMS totals: the base and value, their substituted counterparts, and Outras and Isentas
 * amounts, all as decimals with a Guid Id.
 */
using System;

namespace Dominio.DTO
{
    public class ICMSTotalDTO
    {
        public Guid Id { get; set; }
        public decimal BaseCalculo { get; set; }
        public decimal Valor { get; set; }
        public decimal BaseCalculoSubstituido { get; set; }
        public decimal ValorSubstituido { get; set; }   
        public decimal Outras { get; set; }
        public decimal Isentas { get; set; }
    }
}
