/*
 * Requires implementers to expose a Padrao boolean that can be read and set.
 */
namespace Dominio.Interface;

public interface IEntityPadrao
{
    public bool Padrao { get; set; }
}
