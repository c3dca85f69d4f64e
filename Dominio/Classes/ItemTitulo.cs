/*
 * One installment of a Titulo with due date, number and value, optional reference and boleto code,
 * its financial entries and the titles it references.
 */
namespace Dominio.Classes;

public class ItemTitulo
{
    public Guid Id { get; set; }

    public DateTime DataVencimento { get; set; }

    public int Parcela { get; set; }

    public decimal Valor { get; set; }

    public Titulo Titulo { get; set; } = null!;

    public string? Referencia { get; set; } = null!;
    public long? CodigoBoleto { get; set; } = null!;

    public ICollection<LancamentoFinanceiro> LancamentosFinanceiro { get; set; } = null!;

    public ICollection<ItemTituloOrigem> TitulosReferenciados { get; set; } = null!;
}
