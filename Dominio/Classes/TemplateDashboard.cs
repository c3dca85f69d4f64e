/*
 * A per-company dashboard template with a description, a period, a default flag and its
 * ItemTemplateDashboard entries.
 */
using System.Collections.Generic;
using Dominio.ClassesEmpresa;
using Dominio.Enumerations;
using Dominio.Interface;

namespace Dominio.Classes;

public class TemplateDashboard : EntityEmpresa<TemplateDashboard>, IEntityPadrao
{
    public string Descricao { get; set; }
    public PeriodoDashboard Periodo { get; set; }
    public bool Padrao { get; set; }
    public ICollection<ItemTemplateDashboard> Itens { get; set; }
}
