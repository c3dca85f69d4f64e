/*
 * Adds no members; BancoDTO requests and logging all come from ControllerBase.
 */
using Dominio.DTO;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers;

public class BancoController(SingleHttpClient client, ILogger logger) : ControllerBase<BancoDTO>(client, logger), IController<BancoDTO>
{
}
