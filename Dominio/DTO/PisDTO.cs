/*
 * PIS tax data for one item: CST code, rate, base and value, plus a substituted rate and value.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class PisDTO
    {
        public Guid Id { get; set; }
        public CstPIS Cst { get; set; }
        public decimal Percentual { get; set; }
        public decimal Valor { get; set; }
        public decimal BaseCalculo { get; set; }
        public decimal PercentualSubstituido { get; set; }
        public decimal ValorSubstituido { get; set; }
    }
}
