/*
 * CRUD client for the "ContaBancaria/" routes, using only the inherited ControllerBase methods.
 */
using Microsoft.Extensions.Logging;

using Dominio.DTO;

using System.Runtime.CompilerServices;
using Dominio.Results;

namespace ApiClient.Controllers
{
    public class ContaBancariaController(SingleHttpClient client, ILogger logger) : ControllerBase<ContaBancariaDTO>(client, logger), IController<ContaBancariaDTO>
    {
    }
}
