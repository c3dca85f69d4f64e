/*
 * Data holder with no logic of its own; its display text comes only from the description, so a
 * blank description shows as blank.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    /// <summary>
    /// Dashboard layout with its period and items.
    /// </summary>
    public class TemplateDashboardDTO : EntityDTO
    {
        public string Descricao { get; set; }
        public PeriodoDashboard Periodo { get; set; }
        /// <summary>
        /// Nullable and never created here, so callers must handle a missing list.
        /// </summary>
        public List<ItemTemplateDashboardDTO>? Itens { get; set; }

        public override string? ToStr
        {
            get
            {
                return Descricao;
            }
        }
    }
}
