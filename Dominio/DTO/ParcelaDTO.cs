/*
 * One installment: its number, optional due date, amount and reference text.
 */
namespace Dominio.DTO
{
    public class ParcelaDTO
    {
        public int Parcela { get; set; }
        public DateTime? DataVencimento { get; set; }
        public decimal Valor { get; set; }
        public string Referencia { get; set; }
    }
}
