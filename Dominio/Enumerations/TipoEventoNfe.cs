/*
 * Lists NF-e event types with explicit six-digit values and display texts.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    /// <summary>
    /// Values are not in ascending order: EPEC (110140) is declared before Cancelamento (110111),
    /// so declaration order and value order differ. No member is 0, so the default matches none.
    /// </summary>
    public enum TipoEventoNfe
    {
        [Description("Carta de Correção")]
        CartaCorrecao = 110110,
        [Description("EPEC")]
        EPEC = 110140,
        [Description("Cancelamento")]
        Cancelamento = 110111,
        [Description("Cancelamento Por Substituição")]
        CancelamentoSubstituicao = 110112,
        [Description("Confirmação da Operação")]
        ConfirmacaoDaOperacao = 210200,
        [Description("Ciência da Emissão")]
        CienciaDaEmissao = 210210,
        [Description("Desconhecimento da Operação")]
        DesconhecimentoDaOperacao = 210220,
        [Description("Operação não Realizada")]
        OperacaoNaoRealizada = 210240,
        [Description("Averbação para Exportação")]
        AverbacaoExportacao = 790700
    }
}
