/*
 * Holds IPI totals like ICMSTotalDTO, but has only ValorSubstituido and no substituted base.
 */
using System;

namespace Dominio.DTO
{
    public class IPITotalDTO
    {
        public Guid Id { get; set; }
        public decimal BaseCalculo { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorSubstituido { get; set; }
        public decimal Outras { get; set; }
        public decimal Isentas { get; set; }
    }
}
