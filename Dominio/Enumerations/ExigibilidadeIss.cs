/*
 * Lists the ISS exigibility cases, from payable through exemptions to the two kinds of suspension,
 * with display texts.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    /// <summary>
    /// Values run 1 to 7 with no zero member, so default(ExigibilidadeIss) matches no listed case.
    /// </summary>
    public enum ExigibilidadeIss
    {
        [Description("Exigível")]
        Exigivel = 1,
        [Description("Não incidência")]
        Naoincidencia = 2,
        [Description("Isenção")]
        Isencao = 3,
        [Description("Exportação")]
        Exportacao = 4,
        [Description("Imunidade")]
        Imunidade = 5,
        [Description("Exigibilidade Suspensa por Decisão Judicial")]
        ExigibilidadeSuspporDecisaoJudicial = 6,
        [Description("Exigibilidade Suspensa por Processo Administrativo")]
        ExigibilidadeSuspProcAdministrativo = 7
    }
}
