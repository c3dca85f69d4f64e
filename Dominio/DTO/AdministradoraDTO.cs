/*
 * PessoaDTO subtype whose parameterless constructor presets Natureza to Juridica; the other
 * constructor defers entirely to PessoaDTO.
 */
using Dominio.Enumerations;

namespace Dominio.DTO;

public class AdministradoraDTO : PessoaDTO
{
    public AdministradoraDTO() => Natureza = NaturezaPessoa.Juridica;

    public AdministradoraDTO(PessoaDTO pessoaDTO) : base(pessoaDTO)
    {
    }
}
