/*
 * Adds one call to the base controller typed for ConciliacaoBancariaDTO: posting a search filter
 * and receiving a list of dates.
 */
using Dominio.DTO;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class ConciliacaoBancariaController(SingleHttpClient client, ILogger logger) : ControllerBase<ConciliacaoBancariaDTO>(client, logger), IController<ConciliacaoBancariaDTO>
    {
        public async Task<Result<List<DateTime>>> GetByMonth(SearchConciliacaoBancariaInfo searchInfo,
            [CallerFilePath] string path = "",
            [CallerMemberName] string method = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            // The reply is a list of DateTime values rather than reconciliation DTOs, and the
            // filter is logged as context.
            Result<List<DateTime>> response = await _client.PostAsync<List<DateTime>, SearchConciliacaoBancariaInfo>(_path + "GetByMonth", searchInfo);
            this.LogResult(response, path, method, lineNumber, searchInfo);
            return response;
        }
    }
}
