/*
 * Relates two units of measure by a decimal factor, optionally for one product through ProdutoId.
 */
using System;

namespace Dominio.DTO
{
    public class FatorConversaoDTO : EntityDTO
    {
        public Enumerations.UnidadeMedida UnidadeCom { get; set; }

        public decimal Fator { get; set; }

        public Enumerations.UnidadeMedida UnidadeEst { get; set; }

        public Guid? ProdutoId { get; set; }

        /// <summary>
        /// Displays the enum names around the factor, as "UnidadeCom x Fator x UnidadeEst".
        /// </summary>
        public override string ToStr => $"{UnidadeCom} x {Fator} x {UnidadeEst}";
    }
}
