/*
 * Per-company financial entry: type, date, wallet and bank account, value, cancel flag, notes, the
 * ItemTitulo it belongs to and the settlement line recorded as its origin.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Dominio.ClassesEmpresa;

namespace Dominio.Classes;

public class LancamentoFinanceiro : SingleEmpresaEntity
{
    public TipoLancamentoFinanceiro TipoLancamentoFinanceiro { get; set; } = null!;

    public DateTime? DataLancamento { get; set; } = null!;

    public Carteira Carteira { get; set; }

    public ContaBancaria ContaBancaria { get; set; } = null!;

    public decimal Valor { get; set; }

    public bool Cancelado { get; set; }

    public string? Observacoes { get; set; } = null!;

    public ItemTitulo ItemTitulo { get; set; } = null!;

    /// <summary>
    /// OrigemLancamentoTituloId is named only by this attribute, not declared as a property.
    /// </summary>
    [ForeignKey("OrigemLancamentoTituloId")]
    public ItemBaixaTitulo OrigemLancamentoTitulo { get; set; } = null!;
}
