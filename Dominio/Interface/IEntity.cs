/*
 * Requires every implementing entity to expose a Guid Id that can be read and set.
 */
namespace Dominio.Interface;

public interface IEntity
{
    public Guid Id { get; set; }
}
