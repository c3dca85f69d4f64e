/*
 * Distinguishes cash payment (0, the default) from payment on credit terms (1).
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum IndicadorPagamento
    {
        [Description("Pagamento à Vista")]
        PagamentoAVista = 0,
        [Description("Pagamento à Prazo")]
        PagamentoAPrazo = 1
    }
}
