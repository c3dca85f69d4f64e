/*
 * Email send state: None (0, default), Sent (1) or Error (2).
 */
namespace Dominio.Enumerations
{
    public enum StatusEmail
    {
        None,
        Sent,
        Error
    }
}
