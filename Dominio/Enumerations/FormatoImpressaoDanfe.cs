/*
 * Chooses how a DANFE is printed, each layout with a display text.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum FormatoImpressaoDanfe
    {
        /// <summary>
        /// SemGeracao is 0, so an unset value equals the no-generation choice rather than any print
        /// layout.
        /// </summary>
        [Description("Sem Geração")]
        SemGeracao = 0,
        [Description("Normal Retrato")]
        NormalRetrato = 1,
        [Description("Normal Paisagem")]
        NormalPaisagem = 2,
        [Description("Simplificado")]
        Simplificado = 3,
        [Description("NFC-e")]
        NFCe = 4,
        [Description("NFC-e Com Mensagem Eletrônica")]
        NFCeMsgEletronica = 5
    }
}
