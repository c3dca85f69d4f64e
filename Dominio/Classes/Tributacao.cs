/*
 * Defines three tax-setup records, one each for ICMS, IPI and PIS/COFINS. Each one derives from
 * EntityEmpresa<T> with itself as T, and each implements IEntityPadrao through a Padrao flag that
 * starts false. Situation codes are stored as the CstICMS, CstIPI, CstPIS and CstCOFINS enums, and
 * rates and bases are stored as decimals. Display names supply the labels for fields whose
 * property names differ from the wording shown.
 */
using Dominio.Attributes;
using Dominio.Enumerations;
using Dominio.Interface;
using System.ComponentModel.DataAnnotations;

namespace Dominio.Classes;

public class TributacaoICMS : EntityEmpresa<TributacaoICMS>, IEntityPadrao
{
    public string Descricao { get; set; }
    [Display(Name = "CST Saída")]
    public CstICMS CstSaida { get; set; }
    [Display(Name = "CSOSN Saída")]
    public CstICMS CsosnSaida { get; set; }
    [Display(Name = "CST Entrada")]
    public CstICMS CstEntrada { get; set; }
    [Display(Name = "CSOSN Entrada")]
    public CstICMS CsosnEntrada { get; set; }
    [Display(Name = "ICMS Saída")]
    public decimal ICMSSaida { get; set; }
    [Display(Name = "ICMS Entrada")]
    public decimal ICMSEntrada { get; set; }
    public decimal FCP { get; set; }
    public bool Padrao { get; set; } = false;
}

public class TributacaoIPI : EntityEmpresa<TributacaoIPI>, IEntityPadrao
{
    public string Descricao { get; set; }
    [Display(Name = "CST Saída")]
    public CstIPI CstSaida { get; set; }
    [Display(Name = "CST Entrada")]
    public CstIPI CstEntrada { get; set; }
    public bool Padrao { get; set; } = false;
    public decimal Percentual { get; set; } = 0m;
    public decimal PercentualSubstituido { get; set; } = 0m;
}

public class TributacaoPISCOFINS : EntityEmpresa<TributacaoPISCOFINS>, IEntityPadrao
{
    public string Descricao { get; set; }
    /// <summary>
    /// The four code fields below start at 0 until they are assigned. Neither CstPIS nor CstCOFINS
    /// has a member for 0.
    /// </summary>
    [Display(Name = "CST PIS Entrada")]
    public CstPIS CstPISEntrada { get; set; }
    [Display(Name = "CST PIS Saída")]
    public CstPIS CstPISSaida { get; set; }
    [Display(Name = "CST COFINS Saída")]
    public CstCOFINS CstCOFINSSaida { get; set; }
    [Display(Name = "CST COFINS Entrada")]
    public CstCOFINS CstCOFINSEntrada { get; set; }
    [Display(Name = "PIS Entrada")]
    public decimal PISEntrada { get; set; }
    [Display(Name = "COFINS Entrada")]
    public decimal COFINSEntrada { get; set; }
    [Display(Name = "BC PIS Entrada")]
    public decimal BcPISEntrada { get; set; }
    [Display(Name = "BC COFINS Entrada")]
    public decimal BcCOFINSEntrada { get; set; }
    [Display(Name = "PIS Saída")]
    public decimal PISSaida { get; set; }
    [Display(Name = "COFINS Saída")]
    public decimal COFINSSaida { get; set; }
    [Display(Name = "BC PIS Saída")]
    public decimal BcPISSaida { get; set; }
    [Display(Name = "BC COFINS Saída")]
    public decimal BcCOFINSSaida { get; set; }
    public bool Padrao { get; set; } = false;
}
