/*
 * Write-off through Carteira (0, default) or Banco (1).
 */
namespace Dominio.Enumerations
{
    public enum TipoBaixa
    {
        Carteira,
        Banco
    }
}
