/*
 * Adds department and position text filters to the person search.
 */
namespace Dominio.Info
{
	public class SearchFuncionarioInfo : SearchPessoaInfo
	{
		public string Departamento { get; set; }

		public string Cargo { get; set; }
	}
}
