/*
 * Holds PIS totals: calculation base, tax value and substituted value.
 */
namespace Dominio.DTO
{
    public class PISTotalDTO
    {
        public Guid Id { get; set; }
        public decimal BaseCalculo { get; set; }
        public decimal Valor { get; set; }
        public decimal Substituido { get; set; }
    }
}
