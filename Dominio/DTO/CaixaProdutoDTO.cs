/*
 * Summarises one product's quantity, surcharges, discounts, average unit value and total.
 */
namespace Dominio.DTO;

public class CaixaProdutoDTO : EntityDTO
{
    public string Descricao { get; set; }
    public decimal Quantidade { get; set; }
    public decimal Acrescimos { get; set; }
    public decimal Descontos { get; set; }
    public decimal ValorUnitarioAvg { get; set; }
    public decimal Total { get; set; }
}
