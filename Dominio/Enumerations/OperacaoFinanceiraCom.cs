/*
 * Names what a financial operation works against: Banco, Carteira or Titulo, valued 0 to 2.
 */
namespace Dominio.Enumerations
{
    public enum OperacaoFinanceiraCom
    {
        Banco,
        Carteira,
        Titulo
    }
}
