/*
 * Describes a payment card by administradora, brand and nature, and builds its display text from
 * those three.
 */
using System.Collections.Generic;
using Dominio.Enumerations;
using Dominio.Extensions;

namespace Dominio.DTO;

public class CartaoDTO : EntityDTO
{
    public BandeiraCartao? BandeiraCartao { get; set; }
    public AdministradoraDTO Administradora { get; set; }
    public NaturezaCartao? NaturezaCartao { get; set; }
    public List<ItemCartaoDTO> Itens { get; set; }
    public override string ToStr => Descricao;
    
    /// <summary>
    /// Missing parts print as empty, so with all three null the text is " /  - "; the enum text
    /// comes from GetDescriptionEnum.
    /// </summary>
    public string Descricao => $"{Administradora?.Fantasia} / {BandeiraCartao?.GetDescriptionEnum()} - {NaturezaCartao?.GetDescriptionEnum()}";
}
