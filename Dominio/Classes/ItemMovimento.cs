using Dominio.Enumerations;

namespace Dominio.Classes;

/// <summary>
/// One line of a document; NItem is its sequence within the Movimento.
/// </summary>
public class ItemMovimento
{
    public Guid Id { get; set; } //Chave unica do registro

    public Movimento Movimento { get; set; } = null!;
    //Nota Fiscal que representa o item do produto

    public Produto Produto { get; set; } = null!; //Produto que está sendo representado

    public UnidadeMedida? UnidadeMedida { get; set; }

    public MovimentoEstoque? MovimentoEstoque { get; set; }

    public int NItem { get; set; }//Numero do item

    /// <summary>
    /// QuantidadeConvertida = Quantidade × FatorConversao, e.g. 2 boxes × 12 = 24 stock units.
    /// </summary>
    public decimal FatorConversao { get; set; }

    public decimal Quantidade { get; set; }

    public decimal QuantidadeConvertida { get; set; }

    public decimal ValorUnitario { get; set; }

    public decimal ValorAcrescimo { get; set; }

    public decimal ValorDesconto { get; set; }

    public decimal ValorFrete { get; set; }

    public decimal ValorDespesas { get; set; }

    /// <summary>
    /// ValorTotal is normally quantity × unit price plus additions, freight and expenses, less
    /// discount.
    /// </summary>
    public decimal ValorTotal { get; set; }

    public ItemMovimentoFiscal? ItemMovimentoFiscal { get; set; } = null!;
}
