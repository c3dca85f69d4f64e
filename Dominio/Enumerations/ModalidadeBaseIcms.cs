/*
 * Lists how the ICMS base is set; only the first value is explicit, so the members run 0 to 3 in
 * order.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum ModalidadeBaseIcms
    {
        [Description("Margem Valor Agregado (%)")]
        MargemValorAgregado = 0,
        [Description("Pauta (valor)")]
        Pauta,
        [Description("Preço Tabelado Máximo (valor)")]
        PrecoTabeladoMaxValor,
        [Description("Valor da Operação")]
        ValorDaOperacao
    }
}
