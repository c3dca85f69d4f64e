/*
 * Client for the "Fornecedores/" routes; the pessoa base adds GetByDoc and GetCidades.
 */
using Microsoft.Extensions.Logging;

using Dominio.DTO;

using System.Runtime.CompilerServices;
using Dominio.Results;

namespace ApiClient.Controllers
{
    public class FornecedoresController(SingleHttpClient client, ILogger logger) : ControllerPessoaBase<FornecedorDTO>(client, logger), IControllerPessoa<FornecedorDTO> 
    {
    }
}
