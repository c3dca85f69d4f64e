/*
 * Defines the units of measure as enum members, each pairing a short code name with a full
 * Portuguese label held in a Description attribute. Nothing here reads the label; code that shows
 * it has to read the attribute by reflection, since the member name alone gives only the code,
 * such as GF for "GARRAFA". No member sets a value, so the stored numbers come from declaration
 * order alone.
 */
using System.ComponentModel;

namespace Dominio.Enumerations;

#nullable disable
/// <summary>
/// With no explicit values, each member's number is its position counting from 0. Inserting or
/// moving a member changes the number of every member after it, which would alter any stored
/// numbers.
/// </summary>
public enum UnidadeMedida
{
    /// <summary>
    /// UN is 0, so default(UnidadeMedida) and any zero-initialised field read as UN.
    /// </summary>
    [Description("UNIDADE")]
    UN,

    [Description("AMPOLA")]
    AMPOLA,

    [Description("BALDE")]
    BALDE,

    [Description("BANDEJA")]
    BANDEJ,

    [Description("BARRA")]
    BARRA,

    [Description("BISNAGA")]
    BISNAG,

    [Description("BLOCO")]
    BLOCO,

    [Description("BOBINA")]
    BOBINA,

    [Description("BOMBONA")]
    BOMB,

    [Description("CAPSULA")]
    CAPS,

    [Description("CARTELA")]
    CART,

    [Description("CENTO")]
    CENTO,

    [Description("CONJUNTO")]
    CJ,

    [Description("CENTIMETRO")]
    CM,

    [Description("CENTIMETRO QUADRADO")]
    CM2,

    [Description("CAIXA COM 2 UNIDADES")]
    CX2,

    [Description("CAIXA COM 3 UNIDADES")]
    CX3,

    [Description("CAIXA COM 5 UNIDADES")]
    CX5,

    [Description("CAIXA COM 10 UNIDADES")]
    CX10,

    [Description("CAIXA COM 15 UNIDADES")]
    CX15,

    [Description("CAIXA COM 20 UNIDADES")]
    CX20,

    [Description("CAIXA COM 25 UNIDADES")]
    CX25,

    [Description("CAIXA COM 50 UNIDADES")]
    CX50,

    [Description("CAIXA COM 100 UNIDADES")]
    CX100,

    [Description("DISPLAY")]
    DISP,

    [Description("DUZIA")]
    DUZIA,

    [Description("EMBALAGEM")]
    EMBAL,

    [Description("FARDO")]
    FARDO,

    [Description("FOLHA")]
    FOLHA,

    [Description("FRASCO")]
    FRASCO,

    [Description("GALAO")]
    GALAO,

    [Description("GARRAFA")]
    GF,

    [Description("GRAMAS")]
    GRAMAS,

    [Description("JOGO")]
    JOGO,
    /// <summary>
    /// MT is placed between JOGO and KIT rather than in label order, so its number is one more than
    /// JOGO's.
    /// </summary>
    [Description("METRO")]
    MT,

    [Description("KIT")]
    KIT,

    [Description("LATA")]
    LATA,

    [Description("METRO QUADRADO")]
    M2,

    [Description("METRO CUBICO")]
    M3,

    [Description("MILHEIRO")]
    MILHEI,

    [Description("MILILITRO")]
    ML,

    [Description("MEGAWATT HORA")]
    MWH,

    [Description("PACOTE")]
    PACOTE,

    [Description("QUILOGRAMA")]
    KG,

    /// <summary>
    /// CX is a plain box, separate from the fixed-count boxes CX2 to CX100 declared earlier, and
    /// has a higher number than any of them.
    /// </summary>
    [Description("CAIXA")]
    CX,

    [Description("LITRO")]
    L,

    [Description("PALETE")]
    PALETE,

    [Description("PARES")]
    PARES,

    [Description("POTE")]
    POTE,

    /// <summary>
    /// K is labelled QUILATE and KG is labelled QUILOGRAMA. The two are separate members with
    /// different numbers.
    /// </summary>
    [Description("QUILATE")]
    K,

    [Description("RESMA")]
    RESMA,

    [Description("ROLO")]
    ROLO,

    [Description("SACO")]
    SACO,

    [Description("SACOLA")]
    SACOLA,

    [Description("TAMBOR")]
    TAMBOR,

    [Description("TANQUE")]
    TANQUE,

    [Description("TONELADA")]
    TON,

    [Description("TUBO")]
    TUBO,

    [Description("VASILHAME")]
    VASIL,

    [Description("VIDRO")]
    VIDRO,

    /// <summary>
    /// PC is last, so it has the highest number in the enum.
    /// </summary>
    [Description("PECA")]
    PC
}
