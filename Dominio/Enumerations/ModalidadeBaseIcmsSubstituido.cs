/*
 * Lists the ways a substituted ICMS base is set, with display texts.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    /// <summary>
    /// Only the first member is numbered; the rest follow as 1 to 6, so reordering them changes
    /// their values.
    /// </summary>
    public enum ModalidadeBaseIcmsSubstituido
    {
        [Description("Preço tabelado ou máximo  sugerido")]
        PrecoTabeladoMaxSugerido = 0,
        [Description("Lista Negativa (valor)")]
        ListaNegativa,
        [Description("Lista Positiva (valor)")]
        ListaPositiva,
        [Description("Lista Neutra (valor)")]
        ListaNeutra,
        [Description("Margem Valor Agregado (%)")]
        MargemValorAgregado,
        [Description("Pauta (valor)")]
        Pauta,
        [Description("Valor da Operação")]
        ValorOperacao
    }
}
