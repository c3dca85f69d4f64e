/*
 * Describes a complement group with Minimo and Maximo counts and its ItemComplementoDTO list.
 */
using System.Collections.Generic;

namespace Dominio.DTO;

public class ComplementoDTO : EntityDTO
{
    public string Descricao { get; set; }
    public int Minimo { get; set; }
    public int Maximo { get; set; }
    public List<ItemComplementoDTO> Itens { get; set; }
}
