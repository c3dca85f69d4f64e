/*
 * Describes a carteira with a Saldo, displayed as Codigo, a dash and Descricao.
 */
namespace Dominio.DTO;

public class CarteiraDTO : EntityDTO
{
    public string Descricao { get; set; }
    public decimal Saldo { get; set; }

    public override string ToStr =>
        $"{Codigo} - {Descricao}";
}
