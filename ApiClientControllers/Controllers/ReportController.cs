/*
 * Requests reports as binary streams from the route at _path itself, with no action suffix. Both
 * Print overloads clear ISearchInfo before posting a list of RelatorioInfo through
 * PostStreamAsync, then log. On success they copy the response into a fresh MemoryStream. The
 * single-item overload can also unzip that stream, and it turns any exception into a failed Result
 * instead of throwing.
 */
using Dominio.DTO;
using Dominio.Helper;
using Dominio.Info;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class ReportController : ControllerBase<EntityDTO>, IController<EntityDTO>
    {
        public ReportController(SingleHttpClient client, ILogger logger) : base(client, logger)
        {
        }

        public async Task<Result<MemoryStream>> Print(List<RelatorioInfo> relatorioInfo, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            // This mutates the caller's objects: ISearchInfo stays null on each item after the
            // call returns.
            relatorioInfo.ForEach(x => x.ISearchInfo = null);
            var r = await _client.PostStreamAsync($"{_path}", relatorioInfo);

            LogResult(r, path, method, lineNumber, relatorioInfo);

            // A failure is rewrapped as a Result<MemoryStream> carrying the same error. This
            // overload has no try/catch, so exceptions from the post or the copy reach the caller.
            if (!r.IsSuccess)
                return Result<MemoryStream>.Fail(r.Error);

            // The response is copied into a new stream and rewound, so a reader starts at the
            // beginning.
            var m = new MemoryStream();
            r.Value.CopyTo(m);
            m.Position = 0;
            return m;
        }

        public async Task<Result<MemoryStream>> Print(RelatorioInfo relatorioInfo, bool unzip = true, [CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            try
            {
                relatorioInfo.ISearchInfo = null;
                // The route takes a list, so the single info is wrapped in a one-element list.
                var r = await _client.PostStreamAsync($"{_path}", new List<RelatorioInfo>(1) { relatorioInfo });
                LogResult(r, path, method, lineNumber, relatorioInfo);

                if (!r.IsSuccess)
                    return Result<MemoryStream>.Fail(r.Error);

                var m = new MemoryStream();
                r.Value.CopyTo(m);
                m.Position = 0;

                // With unzip at its default of true, the rewound copy goes to ZipHelper.UnzipFile,
                // and that result is returned instead of the raw stream.
                if (unzip)
                    return ZipHelper.UnzipFile(m);
                return m;
            }
            catch (System.Exception ex)
            {
                // Any exception, including one from unzipping, becomes a failed result with
                // Error.ErroGenerico and the exception message. It is logged like a normal
                // response.
                var result = Result<MemoryStream>.Fail(Error.ErroGenerico, ex.Message);
                LogResult(result, path, method, lineNumber, relatorioInfo);
                return result;
            }

        }
    }
}
