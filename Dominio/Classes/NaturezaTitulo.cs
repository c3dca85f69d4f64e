/*
 * Configures a per-company kind of financial title: whether it involves a bem, optional title and
 * entity types, emitter, default and transitory flags, and four TipoLancamentoFinanceiro
 * references.
 */
using Dominio.Enumerations;
using Dominio.Interface;

namespace Dominio.Classes;

public class NaturezaTitulo : EntityEmpresa<NaturezaTitulo>, IEntityPadrao
{
    public string Descricao { get; set; }
    public bool ComBem { get; set; }
    public TipoTitulo? TipoTitulo { get; set; }
    public TipoEntidade? Entidade { get; set; }
    public bool EmpresaEmitente { get; set; }
    public bool Padrao { get; set; }
    public bool Transitoria { get; set; }
    /// <summary>
    /// These are separate TipoLancamentoFinanceiro references for the Carteira, Banco, Juros and
    /// Mora postings.
    /// </summary>
    public TipoLancamentoFinanceiro TipoLancamentoFinanceiroCarteira { get; set; }
    public TipoLancamentoFinanceiro TipoLancamentoFinanceiroBanco { get; set; }
    public TipoLancamentoFinanceiro TipoLancamentoFinanceiroJuros { get; set; }
    public TipoLancamentoFinanceiro TipoLancamentoFinanceiroMora { get; set; }
}
