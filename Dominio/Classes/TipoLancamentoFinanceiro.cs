/*
 * A per-company kind of financial posting with a description, an optional OperacaoFinanceiraCom
 * and TipoLancamento, and a default flag.
 */
using Dominio.Enumerations;
using Dominio.Interface;

namespace Dominio.Classes;

public class TipoLancamentoFinanceiro : EntityEmpresa<TipoLancamentoFinanceiro>, IEntityPadrao
{
    public string Descricao { get; set; }
    public OperacaoFinanceiraCom? OperacaoFinanceiraCom { get; set; }
    public TipoLancamento? TipoLancamento { get; set; }
    public bool Padrao { get; set; }
}
