/*
 * Returns one entity of type T with flags that say whether moving next or moving previous is
 * possible.
 */
using Dominio.DTO;

namespace Dominio.Info
{
	public class NavigatedInfo<T> where T : EntityDTO
	{
		public T Entity { get; set; }

		public bool CanNext { get; set; }

		public bool CanPrevious { get; set; }
	}
}
