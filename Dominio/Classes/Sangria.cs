/*
 * Ties a Usuario and a Caixa to a TipoSangria, a reason text and a LancamentoFinanceiro.
 */
using Dominio.Enumerations;

namespace Dominio.Classes;

public class Sangria :Entity
{
    public Usuario Usuario { get; set; }
    public Caixa Caixa { get; set; }
    public TipoSangria TipoSangria { get; set; }
    public string Motivo { get; set; }
    public LancamentoFinanceiro LancamentoFinanceiro { get; set; }
}
