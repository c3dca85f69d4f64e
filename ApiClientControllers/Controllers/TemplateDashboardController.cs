/*
 * Client for TemplateDashboardDTO that adds GetCharts. This is a GET to the lowercase charts route
 * under _path that reads a list of ChartDTO and logs it in short form.
 */
using Dominio.DTO;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class TemplateDashboardController : ControllerBase<TemplateDashboardDTO>, IController<TemplateDashboardDTO>
    {
        public TemplateDashboardController(SingleHttpClient client, ILogger logger) : base(client, logger)
        {
        }

        public async Task<Result<List<ChartDTO>>> GetCharts([CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            var r = await _client.GetAsync<List<ChartDTO>>(_path + "charts");
            // Only the first chart and an ellipsis are logged. A null or empty list logs just the
            // ellipsis.
            LogResult(r, path, method, lineNumber, $"{r.Value?.FirstOrDefault()} ...");
            return r;
        }
    }
}
