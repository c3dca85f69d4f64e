/*
 * Types the inherited ControllerBase calls for ConfiguracaoBoletoDTO; it declares no members of
 * its own.
 */
using Dominio.DTO;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers
{
    public class ConfiguracaoBoletoController(SingleHttpClient client, ILogger logger) : ControllerBase<ConfiguracaoBoletoDTO>(client, logger), IController<ConfiguracaoBoletoDTO>
    {
    }
}
