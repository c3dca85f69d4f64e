/*
 * Recipient contact kind: Email (0, default) or Telefone (1).
 */
namespace Dominio.Enumerations
{
    public enum TipoDestinatario
    {
        Email = 0,
        Telefone = 1
    }
}
