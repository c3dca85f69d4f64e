/*
 * One line of a BaixaTitulo settlement: amount settled, optional write-off type and ItemTitulo,
 * optional financial entry and a cancel flag.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Dominio.Enumerations;

namespace Dominio.Classes;

public class ItemBaixaTitulo
{
    public Guid Id { get; set; }
    public BaixaTitulo BaixaTitulo { get; set; } = null!;

    public TipoBaixa? TipoBaixa { get; set; }
    public ItemTitulo? ItemTitulo { get; set; }

    /// <summary>
    /// The class declares no LancamentoFiscal key property, so this attribute names
    /// LancamentoFinanceiroId as the key.
    /// </summary>
    [ForeignKey("LancamentoFinanceiroId")]
    public LancamentoFinanceiro? LancamentoFinanceiro { get; set; }

    public decimal ValorBaixa { get; set; }
    public bool Cancelado { get; set; }
}
