/*
 * A partner is a person; the copy constructor reuses PessoaDTO's field copy.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class SocioDTO : PessoaDTO
    {
        public SocioDTO(PessoaDTO pessoaDTO) : base(pessoaDTO)
        {
        }

        public SocioDTO()
        {
        }
    }
}
