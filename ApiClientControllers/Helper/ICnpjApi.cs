/*
 * Contract for asynchronously loading a PessoaDTO from a cnpj string.
 */
using Dominio.DTO;

namespace ApiClient.Helper
{
    public interface ICnpjApi
    {
        public Task<PessoaDTO> Load(string cnpj);
    }
}
