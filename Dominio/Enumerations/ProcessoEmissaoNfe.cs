/*
 * Identifies the process an NF-e was issued through, 0 to 3, with AplicativoContribuinte as the
 * default; some display texts are shorter than their names.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum ProcessoEmissaoNfe
    {
        [Description("Aplicativo Contribuinte")]
        AplicativoContribuinte = 0,
        [Description("Avulsa Fisco")]
        AvulsaFisco = 1,
        [Description("Avulsa Contribuinte")]
        AvulsaContribuintePeloSiteFisco = 2,
        [Description("Contribuinte Aplicativo Fisco")]
        ContribuinteAplicativoFisco = 3
    }
}
