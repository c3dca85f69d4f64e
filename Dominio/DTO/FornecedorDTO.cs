/*
 * A PessoaDTO subtype with no fields of its own; one constructor wraps an existing PessoaDTO.
 */
namespace Dominio.DTO
{
    public class FornecedorDTO : PessoaDTO
    {
        public FornecedorDTO(PessoaDTO pessoaDTO) : base(pessoaDTO) { }
        public FornecedorDTO() { }
    }
}
