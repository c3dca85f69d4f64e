/*
 * Adds a group name and a show-CPF flag to the person search.
 */
namespace Dominio.Info
{
	public class SearchClienteInfo : SearchPessoaInfo
	{
		public string Grupo { get; set; }

		public bool ShowClienteCpf { get; set; }
	}
}
