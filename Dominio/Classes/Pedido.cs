/*
 * Holds one ordered item line: the stock item, the employee, the complements, a note, cancel and
 * kitchen-printed flags, and the unit value, quantity and total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.Classes;

public class Pedido
{
    public Guid Id { get; set; }
    public DateTime? Hora { get; set; }
    public ItemEstoque Produto { get; set; }
    public Funcionario Funcionario { get; set; }
    public ICollection<ItemComplemento> ItensComplemento { get; set; }
    public bool Cancelado { get; set; }
    public string Observacao { get; set; }
    public bool ImpressoCozinha { get; set; }
    public decimal ValorUnitario { get; set; }
    public decimal Quantidade { get; set; }
    /// <summary>
    /// Valor is stored on its own and nothing here derives it, so callers keep it consistent: for
    /// example, 2.5 units at 4.00 give 10.00.
    /// </summary>
    public decimal Valor { get; set; }
}
