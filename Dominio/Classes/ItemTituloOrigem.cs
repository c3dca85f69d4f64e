/*
 * Join linking an ItemTitulo to a Titulo it references, with both Guid keys.
 */
namespace Dominio.Classes;

public class ItemTituloOrigem
{
	public ItemTitulo ItemTitulo { get; set; } = null!;

	public Guid ItemTituloId { get; set; }

	public Titulo Titulo { get; set; } = null!;

	public Guid TituloId { get; set; }
}
