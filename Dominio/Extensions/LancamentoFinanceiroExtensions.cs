/*
 * Cancels a transfer by marking the transfer and both its origin and destination financial entries
 * as cancelled, changing the objects in place.
 */
using Dominio.DTO;
using Dominio.Results;

namespace Dominio.Extensions;

public static class LancamentoFinanceiroExtensions
{
    public static void Cancelar(this TransferenciaDTO transferencia)
    {
        transferencia.Cancelado                        = true;
        transferencia.LancamentoFinanceiroOrigem.Cancelado  = true;
        transferencia.LancamentoFinanceiroDestino.Cancelado = true;
    }
}
