/*
 * Reads log entries from the fixed routes "Log" and "Log/GetFullLog". Unlike the other
 * controllers, it does not derive from ControllerBase, takes no logger and writes no log of its
 * own calls. It hands back the client's Result directly.
 */
using ApiClient;
using Dominio.Log;
using Dominio.Results;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ApiClient.Controllers
{
    public class LogController(SingleHttpClient client)
    {
        /// <summary>
        /// The only state this class holds is the injected client.
        /// </summary>
        private readonly SingleHttpClient _client = client;

        public async Task<Result<List<LogEntry>>> Get([CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            return await _client.GetAsync<List<LogEntry>>("Log");
        }

        public async Task<Result<List<LogEntry>>> GetFullLog([CallerFilePath] string path = "", [CallerMemberName] string method = "", [CallerLineNumber] int lineNumber = 0)
        {
            return await _client.GetAsync<List<LogEntry>>("Log/GetFullLog");
        }
    }
}
