/*
 * Requires implementers to expose a Cancelado boolean that can be read and set.
 */
namespace Dominio.Interface;

public interface ICancellableDTO
{
    public bool Cancelado { get; set; }
}
