/*
 * PessoaDTO subtype adding a Grupo text; the copying constructor defers to PessoaDTO and leaves
 * Grupo null.
 */
namespace Dominio.DTO;

public class ClienteDTO : PessoaDTO
{
    public ClienteDTO(PessoaDTO pessoaDTO) : base(pessoaDTO)
    {
    }

    public ClienteDTO()
    {
    }

    public string Grupo { get; set; }
}
