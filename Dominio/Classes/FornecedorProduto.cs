/*
 * Maps one supplier to one product under the supplier's own code string.
 */
namespace Dominio.Classes;

public class FornecedorProduto
{
    public Guid Id { get; set; }

    public Fornecedor Fornecedor { get; set; } = null!;

    public Produto Produto { get; set; } = null!;

    public string Codigo { get; set; } = null!;
}
