/*
 * Adds no members, so every AtividadeMunicipioDTO request and log entry comes from ControllerBase.
 */
using Dominio.DTO;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers;

public class AtividadeMunicipioController(SingleHttpClient client, ILogger logger) : ControllerBase<AtividadeMunicipioDTO>(client, logger), IController<AtividadeMunicipioDTO>
{
}
