/*
 * Summarises one employee's sales count and total value.
 */
namespace Dominio.DTO;

public class CaixaFuncionarioDTO : EntityDTO
{
    public string Nome { get; set; }
    public int Vendas { get; set; }
    public decimal ValorTotal { get; set; }
}
