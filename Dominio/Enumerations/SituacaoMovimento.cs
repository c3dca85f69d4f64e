using System.ComponentModel;

namespace Dominio.Enumerations
{
    /// <summary>
    /// Only the first value is explicit; the rest follow as 1 to 5 in declaration order.
    /// </summary>
    public enum SituacaoMovimento
    {
        [Description("Não Faturado")]
        NaoFaturado = 0,
        [Description("Faturado")]
        Faturado,
        [Description("Cancelado")]
        Cancelado,
        [Description("Denegado")]
        Denegado,
        [Description("Inutilizado")]
        Inutilizado,
        [Description("Enviado")]
        Enviado
    }
}
