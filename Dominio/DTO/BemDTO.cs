/*
 * Describes an asset by TipoBem and description, displayed as the entity Codigo, a dash and
 * Descricao.
 */
using Dominio.Enumerations;

namespace Dominio.DTO;

public class BemDTO : EntityDTO
{
    public TipoBem TipoBem { get; set; }
    public string Descricao { get; set; }

    public override string ToStr =>
        $"{Codigo} - {Descricao}";
}
