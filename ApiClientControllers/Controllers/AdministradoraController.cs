/*
 * Adds no members of its own, so every request and log entry for AdministradoraDTO comes from
 * ControllerPessoaBase.
 */
using Dominio.DTO;
using Microsoft.Extensions.Logging;

namespace ApiClient.Controllers;

public class AdministradoraController(SingleHttpClient client, ILogger logger) : ControllerPessoaBase<AdministradoraDTO>(client, logger), IControllerPessoa<AdministradoraDTO>, IController<AdministradoraDTO>
{
}
