/*
 * GetAddress turns a postal code into street, district, city and state fields with a GET against a
 * JSON service, and GetStateFromUf turns a two-letter state code into the state's full name. Both
 * methods are static and share no state. GetAddress builds one HttpClient on its first call, under
 * _lock, with its base address from VIACEP_URL or the built-in ViaCep URL, and reuses that client
 * for every later call. A caller can pass Address.uf to GetStateFromUf to get the state's name.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace ApiClient.Helper
{
    /// <summary>
    /// Postal-code lookup through the ViaCep service, plus a map from state abbreviations to state
    /// names.
    /// </summary>
    public class ViaCepHelper
    {
        /// <summary>
        /// Property names mirror the reply's JSON field names so they bind directly. Only these
        /// five fields are read, and any other fields in the reply are ignored.
        /// </summary>
        public class Address
        {
            public string cep { get; set; }

            public string logradouro { get; set; }

            public string bairro { get; set; }

            public string localidade { get; set; }

            public string uf { get; set; }
        }

        /// <summary>
        /// Shared by every call and stays null until the first GetAddress creates it.
        /// </summary>
        private static HttpClient _client;

        /// <summary>
        /// Read and set only inside the lock, so two racing first calls still create just one
        /// client.
        /// </summary>
        private static bool _initialized;

        private static readonly object _lock = new();

        /// <summary>
        /// Requests "{cep}/json", for example "01001000/json". Returns null on a non-success
        /// status; a null cep becomes "/json".
        /// </summary>
        public static async Task<Address> GetAddress(string cep)
        {
            lock (_lock)
            {
                if (!_initialized)
                {
                    _client = new();
                    _client.BaseAddress = new Uri(Environment.GetEnvironmentVariable("VIACEP_URL") ?? "https://viacep.com.br/ws/");
                    _client.DefaultRequestHeaders.Accept.Clear();
                    _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    _initialized = true;
                }
            }
            Address address = null;
            // The path is resolved against the base address, whose trailing slash keeps "ws/" in
            // the final URL. The cep is neither validated nor stripped of punctuation, so
            // "01001-000" is sent exactly as given.
            var response = await _client.GetAsync(cep + "/json");
            if (response.IsSuccessStatusCode)
            {
                address = await response.Content.ReadAsAsync<Address>();
            }

            return address;
        }

        /// <summary>
        /// Exact, case-sensitive match on the two-letter code; lower case, null or unknown codes
        /// return an empty string.
        /// </summary>
        public static string GetStateFromUf(string uf)
        {
            // Covers 27 codes, the 26 states plus "DF", and each maps to an accented name, for
            // example "SP" gives "São Paulo".
            switch (uf)
            {
                case "RO":
                    return "Rondônia";
                case "AC":
                    return "Acre";
                case "AM":
                    return "Amazonas";
                case "RR":
                    return "Roraima";
                case "PA":
                    return "Pará";
                case "AP":
                    return "Amapá";
                case "TO":
                    return "Tocantins";
                case "MA":
                    return "Maranhão";
                case "PI":
                    return "Piauí";
                case "CE":
                    return "Ceará";
                case "RN":
                    return "Rio Grande do Norte";
                case "PB":
                    return "Paraíba";
                case "PE":
                    return "Pernambuco";
                case "AL":
                    return "Alagoas";
                case "SE":
                    return "Sergipe";
                case "BA":
                    return "Bahia";
                case "MG":
                    return "Minas Gerais";
                case "ES":
                    return "Espírito Santo";
                case "RJ":
                    return "Rio de Janeiro";
                case "SP":
                    return "São Paulo";
                case "PR":
                    return "Paraná";
                case "SC":
                    return "Santa Catarina";
                case "RS":
                    return "Rio Grande do Sul";
                case "MS":
                    return "Mato Grosso do Sul";
                case "MT":
                    return "Mato Grosso";
                case "GO":
                    return "Goiás";
                case "DF":
                    return "Distrito Federal";
                // Mixed-case or padded input such as "Sp" or " SP" also lands here. The result is
                // never null, so it can be displayed or concatenated without a null check.
                default:
                    return string.Empty;
            }
        }
    }
}
