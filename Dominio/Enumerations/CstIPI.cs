/*
 * Lists IPI situation codes whose numeric values equal their codes: entry codes 0–5 and 49, and
 * exit codes 50–55 and 99.
 */
using System.ComponentModel;

namespace Dominio.Enumerations;

public enum CstIPI
{
    /// <summary>
    /// CST00 is 0, so it is also the default for any unset CstIPI field, such as those on
    /// TributacaoIPI.
    /// </summary>
    [Description("00 - Entrada com Recuperação de Crédito")]
    CST00 = 00,

    [Description("01 - Entrada Tributável com Alíquota Zero")]
    CST01,

    [Description("02 - Entrada Isenta")]
    CST02,

    [Description("03 - Entrada Não-Tributada")]
    CST03,

    [Description("04 - Entrada Imune")]
    CST04,

    [Description("05 - Entrada com Suspensão")]
    CST05,

    /// <summary>
    /// The explicit 49 restarts the count, and CST50 to CST55 follow implicitly as 50 to 55.
    /// </summary>
    [Description("49 - Outras Entradas")]
    CST49 = 49,

    [Description("50 - Saída Tributada")]
    CST50,

    [Description("51 - Saída Tributável com Alíquota Zero")]
    CST51,

    [Description("52 - Saída Isenta")]
    CST52,

    [Description("53 - Saída Não-Tributada")]
    CST53,

    [Description("54 - Saída Imune")]
    CST54,

    [Description("55 - Saída com Suspensão")]
    CST55,

    [Description("99 - Outras Saídas")]
    CST99 = 99,
}
