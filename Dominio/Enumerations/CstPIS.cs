/*
 * Lists PIS situation codes with the same member names, values and Description texts as CstCOFINS.
 * An integer cast therefore carries a code from one enum to the other: for example,
 * (CstCOFINS)(int)CstPIS.CST73 is CstCOFINS.CST73. Each value equals the two-digit code in its
 * Description, in blocks 1–9, 49–56, 60–67, 70–75 and 98–99. There is no member for 0, so an unset
 * CstPIS field holds a value with neither a name nor a Description.
 */
using System.ComponentModel;

namespace Dominio.Enumerations;

public enum CstPIS
{
    /// <summary>
    /// Pinned to 1, so CST02 to CST09 become 2 to 9 by implicit increment. A member inserted among
    /// them would renumber everything up to CST09.
    /// </summary>
    [Description("01 - Operação Tributável com Alíquota Básica")]
    CST01 = 1,

    [Description("02 - Operação Tributável com Alíquota Diferenciada")]
    CST02,

    [Description("03 - Operação Tributável com Alíquota por Unidade de Medida de Produto")]
    CST03,

    [Description("04 - Operação Tributável Monofásica - Revenda a Alíquota Zero")]
    CST04,

    [Description("05 - Operação Tributável por Substituição Tributária")]
    CST05,

    [Description("06 - Operação Tributável a Alíquota Zero")]
    CST06,

    [Description("07 - Operação Isenta da Contribuição")]
    CST07,

    [Description("08 - Operação sem Incidência da Contribuição")]
    CST08,

    [Description("09 - Operação com Suspensão da Contribuição")]
    CST09,

    /// <summary>
    /// This explicit 49 restarts the count, so CST50 to CST56 take 50 to 56 without assignments of
    /// their own.
    /// </summary>
    [Description("49 - Outras Operações de Saída")]
    CST49 = 49,

    [Description("50 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Tributada no Mercado Interno")]
    CST50,

    [Description("51 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno")]
    CST51,

    [Description("52 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Exportação")]
    CST52,

    [Description("53 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno")]
    CST53,

    [Description("54 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas no Mercado Interno e de Exportação")]
    CST54,

    [Description("55 - Operação com Direito a Crédito - Vinculada a Receitas Não Tributadas no Mercado Interno e de Exportação")]
    CST55,

    [Description("56 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno e de Exportação")]
    CST56,

    /// <summary>
    /// The jump to 60 leaves 57 to 59 without a member; casting 58, for example, gives an unnamed
    /// value.
    /// </summary>
    [Description("60 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Tributada no Mercado Interno")]
    CST60 = 60,

    [Description("61 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno")]
    CST61,

    [Description("62 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita de Exportação")]
    CST62,

    [Description("63 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno")]
    CST63,

    [Description("64 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas no Mercado Interno e de Exportação")]
    CST64,

    [Description("65 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação")]
    CST65,

    [Description("66 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno e de Exportação")]
    CST66,

    [Description("67 - Crédito Presumido - Outras Operações")]
    CST67,

    /// <summary>
    /// Pinned to 70 so that the block from 70 to 75 matches its codes; 68 and 69 stay unassigned.
    /// </summary>
    [Description("70 - Operação de Aquisição sem Direito a Crédito")]
    CST70 = 70,

    [Description("71 - Operação de Aquisição com Isenção")]
    CST71,

    [Description("72 - Operação de Aquisição com Suspensão")]
    CST72,

    [Description("73 - Operação de Aquisição a Alíquota Zero")]
    CST73,

    [Description("74 - Operação de Aquisição sem Incidência da Contribuição")]
    CST74,

    [Description("75 - Operação de Aquisição por Substituição Tributária")]
    CST75,

    /// <summary>
    /// CST98 is explicit and CST99 follows as 99, so the numbers 76 to 97 map to no member.
    /// </summary>
    [Description("98 - Outras Operações de Entrada")]
    CST98 = 98,

    [Description("99 - Outras Operações")]
    CST99,
}
