/*
 * Title nature that classifies titles by type and entity. It also names the financial entry types
 * used for wallet or bank transfers and for interest and late charges.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class NaturezaTituloDTO : EntityDTO
    {
        public string Descricao { get; set; }
        public bool ComBem { get; set; }
        public TipoTitulo? TipoTitulo { get; set; }
        public TipoEntidade? Entidade { get; set; }
        public bool EmpresaEmitente { get; set; }        
        public bool Transitoria { get; set; } // Transferencia
        public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroCarteira { get; set; } // Tipo de lançamento para as transferencias de carteiras
        public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroBanco { get; set; } // Tipo de lançamento para as transferencias de contas
        public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroJuros { get; set; }
        public TipoLancamentoFinanceiroDTO TipoLancamentoFinanceiroMora { get; set; }

        /// <summary>
        /// Unlike the other natures, this requires a non-blank Descricao. A description of only
        /// spaces gives an empty string even when Codigo is set.
        /// </summary>
        public override string ToStr { get { return (!string.IsNullOrWhiteSpace(Descricao) ? $"{Codigo} - {Descricao}" : string.Empty); } }
    }
}
