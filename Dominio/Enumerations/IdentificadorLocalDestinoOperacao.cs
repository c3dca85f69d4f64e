/*
 * Marks an operation as internal, interstate or foreign, numbered 1 to 3; the default 0 matches
 * none.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum IdentificadorLocalDestinoOperacao
    {
        [Description("Operação Interna")]
        OperacaoInterna = 1,
        [Description("Operação Interestadual")]
        OperacaoInterEstadual = 2,
        [Description("Operação Exterior")]
        OperacaoComExterior = 3
    }
}
