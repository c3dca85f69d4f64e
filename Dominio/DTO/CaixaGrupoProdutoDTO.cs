/*
 * Summarises quantity and total value sold for one product group.
 */
namespace Dominio.DTO;

public class CaixaGrupoProdutoDTO : EntityDTO
{
    public string Grupo { get; set; }
    public decimal Quantidade { get; set; }
    public decimal ValorTotal { get; set; }
}
