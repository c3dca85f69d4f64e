/*
 * Payment terms numbered from 1, so the default value 0 names neither member.
 */
using System.ComponentModel;

namespace Dominio.Enumerations;

public enum CondicaoPagamento
{
    [Description("À Vista")]
    AVista = 1,
    [Description("À Prazo")]
    APrazo = 2
}
