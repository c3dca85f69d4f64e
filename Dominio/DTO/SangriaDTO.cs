/*
 * Records a cash withdrawal from a register, with its user, kind, reason and linked financial
 * entry.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class SangriaDTO : EntityDTO
    {
        public UsuarioDTO Usuario { get; set; }
        public CaixaDTO Caixa { get; set; }
        public TipoSangria TipoSangria { get; set; }
        public string Motivo { get; set; }
        public LancamentoFinanceiroDTO LancamentoFinanceiro { get; set; }
    }
}
