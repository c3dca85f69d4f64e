/*
 * Records where a financial entry came from, numbered 0 to 2 by position.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum OrigemLancamentoFinanceiro
    {
        Avulso,
        [Description("Transferência")]
        Transferencia,
        [Description("Baixa de Título")]
        BaixaTitulo
    }
}
