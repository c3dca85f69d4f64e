/*
 * A single-company rule that pairs a CFOP, an ICMS CST and a rate with a destination CFOP, CST and
 * rate.
 */
using Dominio.ClassesEmpresa;
using Dominio.Enumerations;

namespace Dominio.Classes;

public class ReajusteICMS : SingleEmpresaEntity
{
    #region Dominio

    public Cfop Cfop { get; set; }

    public CstICMS CstICMS { get; set; }

    public decimal Aliquota { get; set; }

    public Cfop CfopDestino { get; set; }

    public CstICMS CstICMSDestino { get; set; }

    public decimal AliquotaDestino { get; set; }
    #endregion
}
