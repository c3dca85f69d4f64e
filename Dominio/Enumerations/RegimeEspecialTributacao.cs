/*
 * Lists special taxation regimes numbered 1 to 6 with no zero member, so an unset value matches
 * none.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum RegimeEspecialTributacao
    {
        [Description("Microempresa Municipal")]
        MicroempresaMunicipal = 1,
        /// <summary>
        /// Estimativa and Cooperativa carry no Description.
        /// </summary>
        Estimativa = 2,
        [Description("Sociedade de Profissionais")]
        SociedadedeProfissionais = 3,
        Cooperativa = 4,
        [Description("Microempresário Individual (MEI)")]
        MicroempresarioIndividualMEI = 5,
        [Description("Microempresário e Empresa de Pequeno Porte (MEEPP)")]
        MicroempresarioeEmpresadePequenoPorteMEEPP = 6
    }
}
