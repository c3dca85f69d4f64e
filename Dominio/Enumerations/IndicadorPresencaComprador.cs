/*
 * Records how the buyer took part in the operation, with a display text for each case.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    /// <summary>
    /// Values are 0 to 4 and then 9, so 5 to 8 match no member; the default 0 is NaoSeAplica.
    /// </summary>
    public enum IndicadorPresencaComprador
    {
        [Description("Não se Aplica")]
        NaoSeAplica = 0,
        [Description("Operação Presencial")]
        OperacaoPresencial = 1,
        [Description("Operação pela Internet")]
        OperacaoNaoPresencialInternet = 2,
        [Description("Operação por Teleatendimento")]
        OperacaoNaoPresencialTeleatendimento = 3,
        [Description("NFC-e em operação com entrega a domicílio")]
        NFCeOperacaoEntregaDomicilio = 4,
        [Description("Operação não presencial, outros.")]
        OperacaoNaoPresencialOutros = 9
    }
}
