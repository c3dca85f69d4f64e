/*
 * Holds both ICMS CST codes and Simples Nacional CSOSN codes in a single enum, and each value
 * equals the number printed in its Description. CST members lie below 100 and CSOSN members start
 * at 101, so a value's range shows which family it belongs to. Most members are numbered
 * explicitly to match their codes, which leaves gaps: for example, 3 to 9 and 104 to 200 have no
 * member.
 */
using System.ComponentModel;

namespace Dominio.Enumerations;

public enum CstICMS
{
    /// <summary>
    /// CST00 is the first member and takes 0 implicitly. That makes it the default for any unset
    /// CstICMS field, including the CSOSN fields of TributacaoICMS.
    /// </summary>
    [Description("00 - Tributada integralmente")]
    CST00,

    /// <summary>
    /// 02 is a plain decimal literal in C#, so this value is 2.
    /// </summary>
    [Description("02 - Tributação monofásica própria sobre combustíveis")]
    CST02 = 02,

    [Description("10 - Tributada e com cobrança do ICMS por substituição tributária")]
    CST10 = 10,

    [Description("15 - Tributação monofásica própria e com responsabilidade pela retenção sobre combustíveis")]
    CST15 = 15,

    [Description("20 - Com redução de base de cálculo")]
    CST20 = 20,

    [Description("30 - Isenta ou não tributada e com cobrança do ICMS por substituição tributária")]
    CST30 = 30,

    [Description("40 - Isenta")]
    CST40 = 40,

    /// <summary>
    /// CST41 here and CST51 below take 41 and 51 by following their explicitly numbered neighbours.
    /// </summary>
    [Description("41 - Não tributada")]
    CST41,

    [Description("50 - Suspensão")]
    CST50 = 50,

    [Description("51 - Diferimento")]
    CST51,

    [Description("53 - Tributação monofásica sobre combustíveis com recolhimento diferido")]
    CST53 = 53,

    [Description("60 - ICMS cobrado anteriormente por substituição tributária")]
    CST60 = 60,

    [Description("61 - Tributação monofásica sobre combustíveis cobrada anteriormente")]
    CST61 = 61,

    [Description("70 - Com redução de base de cálculo e cobrança do ICMS por substituição tributária")]
    CST70 = 70,

    [Description("90 - Outras")]
    CST90 = 90,

    /// <summary>
    /// Numbering restarts at 101 for the CSOSN family. The values 102, 103, 202 and 203 come
    /// implicitly after the pinned 101 and 201.
    /// </summary>
    [Description("101 - Tributada pelo Simples Nacional com permissão de crédito")]
    CSOSN101 = 101,

    [Description("102 - Tributada pelo Simples Nacional sem permissão de crédito")]
    CSOSN102,

    [Description("103 - Isenção do ICMS no Simples Nacional para faixa de receita bruta")]
    CSOSN103,

    [Description("201 - Tributada pelo Simples Nacional com permissão de crédito e com cobrança do ICMS por substituição tributária")]
    CSOSN201 = 201,

    [Description("202 - Tributada pelo Simples Nacional sem permissão de crédito e com cobrança do ICMS por substituição tributária")]
    CSOSN202,

    [Description("203 - Isenção do ICMS no Simples Nacional para faixa de receita bruta e com cobrança do ICMS por substituição tributária")]
    CSOSN203,

    [Description("300 - Imune")]
    CSOSN300 = 300,

    [Description("400 - Não tributada pelo Simples Nacional")]
    CSOSN400 = 400,

    [Description("500 - ICMS cobrado anteriormente por substituição tributária (substituído) ou por antecipação")]
    CSOSN500 = 500,

    [Description("900 - Outros")]
    CSOSN900 = 900
}
