/*
 * Names who bears the freight; SemFrete is declared first but is 9, while the default 0 is
 * PorContaDoEmitente.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum ModalidadeFrete
    {
        [Description("Sem Frete")]
        SemFrete = 9,
        [Description("Por Conta do Emitente")]
        PorContaDoEmitente = 0,
        [Description("Por Conta do Destinatário Remetente")]
        PorContaDoDestinatarioRemetente = 1,
        [Description("Por Conta de Terceiros")]
        PorContaDeTerceiros = 2
    }
}
