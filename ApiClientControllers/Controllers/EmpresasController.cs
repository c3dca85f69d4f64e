/*
 * Client for the "Empresas/" routes. It inherits CRUD plus GetByDoc and GetCidades from
 * ControllerPessoaBase. On top of those it lists the companies of a business group, lists the
 * groups themselves, and saves and reads a certificate. Ids go in the path for group members but
 * in the query string for GetGrupos. Every method logs its key or payload through LogResult.
 */
using Microsoft.Extensions.Logging;

using Dominio.DTO;

using System.Runtime.CompilerServices;
using Dominio.Results;
using Dominio.Info;

namespace ApiClient.Controllers
{
    public class EmpresasController(SingleHttpClient client, ILogger logger) : ControllerPessoaBase<EmpresaDTO>(client, logger), IControllerPessoa<EmpresaDTO>
    {
        public async Task<Result<List<EmpresaDTO>>> GetEmpresasGrupoEmpresarial(Guid idGrupo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var response = await _client.GetAsync<List<EmpresaDTO>>($"{_path}GetEmpresasGrupoEmpresarial/{idGrupo}");

            LogResult(response, path, method, lineNumber, idGrupo);

            return response;
        }
        /// <summary>
        /// Posts the certificate and expects a CertificateDTO back, unlike the bool-only saves
        /// elsewhere. The full DTO is passed to the log.
        /// </summary>
        public async Task<Result<CertificateDTO>> SaveCertificate(CertificateDTO certificate, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var response = await _client.PostAsync<CertificateDTO, CertificateDTO>(_path + "SaveCertificate", certificate);

            LogResult(response, path, method, lineNumber, certificate);

            return response;
        }
        /// <summary>
        /// Sends no identifier and logs the returned certificate, as there is no argument to log.
        /// </summary>
        public async Task<Result<CertificateDTO>> GetCertificate([CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var result = await _client.GetAsync<CertificateDTO>(_path + "GetCertificate");

            LogResult(result, path, method, lineNumber, result.Value);

            return result;
        }
        public async Task<Result<List<GrupoEmpresarialDTO>>> GetGrupos(Guid idSingle, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // idSingle is sent as a query parameter, for example
            // "Empresas/GetGrupos?idSingle={id}".
            var response = await _client.GetAsync<List<GrupoEmpresarialDTO>>($"{_path}GetGrupos?idSingle={idSingle}");

            LogResult(response, path, method, lineNumber, idSingle);

            return response;
        }
    }
}
