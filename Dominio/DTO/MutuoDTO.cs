/*
 * Loan-style balance before and after a set of transfers.
 */
namespace Dominio.DTO
{
    public class MutuoDTO
    {
        public decimal SaldoAnterior { get; set; }
        public decimal Saldo { get; set; }
        public List<TransferenciaDTO> Transferencias { get; set; }
    }
}
