/*
 * Records one settlement of titles: its date, amount, a cancellation flag through ICancellableDTO,
 * and the item list.
 */
namespace Dominio.DTO;

using System;
using System.Collections.Generic;
using Interface;

public class BaixaTituloDTO : EntityDTO, ICancellableDTO
{
    public DateTime? DataBaixa { get; set; }
    public decimal Valor { get; set; }
    public bool Cancelado { get; set; }
    public List<ItemBaixaTituloDTO> Itens { get; set; }
}
