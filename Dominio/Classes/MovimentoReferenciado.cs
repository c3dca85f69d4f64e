/*
 * Self-join between two Movimento records, origin and referenced, with both Guid keys.
 */
namespace Dominio.Classes;

public class MovimentoReferenciado
{
    public Movimento Movimento { get; set; }
    public Guid MovimentoId { get; set; }
    public Movimento Referenciado { get; set; }
    public Guid ReferenciadoId { get; set; }
}
