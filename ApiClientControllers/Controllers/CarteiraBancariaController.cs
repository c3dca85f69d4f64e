/*
 * Types the inherited ControllerBase calls for CarteiraBancariaDTO; it declares no members of its
 * own.
 */
using Dominio.DTO;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers
{
    public class CarteiraBancariaController(SingleHttpClient client, ILogger logger) : ControllerBase<CarteiraBancariaDTO>(client, logger), IController<CarteiraBancariaDTO>
    {
    }
}
