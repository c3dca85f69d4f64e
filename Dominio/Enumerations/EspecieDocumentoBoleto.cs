/*
 * Names the document kinds a boleto can carry, each with a Portuguese display text.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    /// <summary>
    /// Values are explicit and skip 6 to 9 and 13 to 98, so an integer in those gaps casts to no
    /// listed member.
    /// </summary>
    public enum EspecieDocumentoBoleto
    {
        [Description("Duplicata mercantil")]
        DuplicataMercantil = 1,
        [Description("Nota promissória")]
        NotaPromissoria = 2,
        [Description("Nota de seguro")]
        NotaSeguro = 3,
        [Description("Cobrança seriada")]
        CobrancaSeriada = 4,
        [Description("Recibo")]
        Recibo = 5,
        [Description("Letra de câmbio")]
        LetraCambio = 10,
        [Description("Nota de débito")]
        NotaDebito = 11,
        [Description("Duplicata de serviço")]
        DuplicataServico = 12,
        [Description("Outros")]
        Outros = 99
    }
}
