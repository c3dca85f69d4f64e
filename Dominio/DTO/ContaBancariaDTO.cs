/*
 * Describes a bank account with agency, number, limit and balance, displayed as Codigo - Descricao
 * followed by the account number in parentheses.
 */
namespace Dominio.DTO;

public class ContaBancariaDTO : EntityDTO
{
    public string Descricao { get; set; }
    public string Agencia { get; set; }
    public string Conta { get; set; }
    public decimal Limite { get; set; }
    public BancoDTO Banco { get; set; }
    public decimal Saldo { get; set; }

    public override string ToStr =>
        $"{Codigo} - {Descricao} ({Conta})";
}
