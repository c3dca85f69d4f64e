/*
 * Describes a corporate card with closing and due days, an administradora given both as an enum
 * and as an AdministradoraDTO, and its items.
 */
using System.Collections.Generic;
using Dominio.Enumerations;

namespace Dominio.DTO;

public class CartaoCorporativoDTO : EntityDTO
{
    public string Descricao { get; set; }
    public int DiaVencimento { get; set; }
    public int DiaFechamento { get; set; }
    public AdministradoraCartaoCorporativo Administradora { get; set; }
    public AdministradoraDTO AdministradoraCartao { get; set; }
    public List<ItemCartaoCorporativoDTO> Itens { get; set; }

    /// <summary>
    /// A null Descricao displays as an empty string.
    /// </summary>
    public override string ToStr => Descricao ?? "";
}
