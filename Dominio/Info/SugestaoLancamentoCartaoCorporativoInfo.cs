/*
 * Holds a suggested corporate-card entry: an optional due date and an amount.
 */
namespace Dominio.Info
{
    public class SugestaoLancamentoCartaoCorporativoInfo
    {
        public DateTime? Vencimento { get; set; }
        public decimal Valor { get; set; }

        public SugestaoLancamentoCartaoCorporativoInfo() { }
    }
}
