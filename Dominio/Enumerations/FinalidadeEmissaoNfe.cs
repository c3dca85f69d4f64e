/*
 * Gives the purpose of an NF-e issue as values 1 to 4; no member is zero, so the default matches
 * none.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum FinalidadeEmissaoNfe
    {
        [Description("NF-e Normal")]
        NFeNormal = 1,
        [Description("NF-e Complementar")]
        NFeComplementar = 2,
        [Description("NF-e de Ajuste")]
        NFeDeAjuste = 3,
        [Description("Devolução da Mercadoria")]
        DevolucaoMercadoria = 4
    }
}
