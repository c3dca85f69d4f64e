/*
 * A financial entry type with a description, an OperacaoFinanceiraCom value and a TipoLancamento
 * kind. Its display string joins code and description, e.g. "4 - Aluguel".
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class TipoLancamentoFinanceiroDTO : EntityDTO
    {
        public string Descricao { get; set; }
        public OperacaoFinanceiraCom? OperacaoFinanceiraCom { get; set; }
        public TipoLancamento? TipoLancamento { get; set; }

        /// <summary>
        /// Utilizado para autocomplete
        /// </summary>
        public override string ToStr
        {
            get
            {
                return $"{Codigo} - {Descricao}";
            }
        }
    }
}
