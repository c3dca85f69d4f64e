/*
 * Lists payment methods with display texts, numbered 1 to 8, plus None.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum ModalidadePagamento
    {
        [Description("Dinheiro")]
        Dinheiro = 1,
        [Description("Cartão")]
        Cartao = 2,
        [Description("Pix")]
        Pix = 3,
        [Description("Nota de Crédito")]
        NotaCredito = 4,
        [Description("Boleto")]
        Boleto = 5,
        [Description("Cheque")]
        Cheque = 6,
        [Description("Cashback")]
        Cashback = 7,
        [Description("Cartão Corporativo")]
        CartaoCorporativo = 8,
        /// <summary>
        /// None is declared last but is 0, so it is the default value of the type.
        /// </summary>
        [Description("Nenhum")]
        None = 0
    }
}
