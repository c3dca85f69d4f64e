/*
 * Fetches a company record by CNPJ from an HTTP service, deserializes the JSON reply into the
 * private Pessoa shape and converts it to a PessoaDTO. Load builds one static HttpClient on first
 * use, with its base address taken from RECEITAWS_URL or the built-in link. Every instance then
 * shares that client and appends the cnpj to the base address as a relative path.
 */
using Dominio.DTO;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace ApiClient.Helper
{
    /// <summary>
    /// Alternative ICnpjApi backed by ReceitaWS. It maps only names, CNPJ and part of the address.
    /// Returns null on any non-success status.
    /// </summary>
    public class ReceitaWSHelper : ICnpjApi
    {
        private class Pessoa
        {
            public string fantasia { get; set; }
            public string nome { get; set; }
            public string cnpj { get; set; }
            public string logradouro { get; set; }
            public string complemento { get; set; }
            public string numero { get; set; }

            /// <summary>
            /// Only street, complement and number go into Endereco; CEP, district, city, state,
            /// phones, emails and state registration are not filled here.
            /// </summary>
            public PessoaDTO ToPessoaDTO()
            {
                return new()
                {
                    Fantasia = fantasia,
                    Nome = nome,
                    DocIdentificacao = cnpj,
                    Endereco = new() { Logradouro = logradouro, Complemento = complemento, Numero = numero },
                };
            }
        }

        private const string _link = "https://www.receitaws.com.br/v1/cnpj/";

        private static HttpClient _client;

        private static bool _initialized;

        private static readonly object _lock = new();

        public async Task<PessoaDTO> Load(string cnpj)
        {
            // Same lazy one-time setup as the other helpers, under a lock.
            lock (_lock)
            {
                if (!_initialized)
                {
                    _client = new();
                    // The built-in link ends in a slash, so a cnpj such as "12345678000199"
                    // becomes the last path segment after "cnpj/".
                    _client.BaseAddress = new Uri(Environment.GetEnvironmentVariable("RECEITAWS_URL") ?? _link);
                    _client.DefaultRequestHeaders.Accept.Clear();
                    _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    _initialized = true;
                }
            }
            Pessoa pessoa = null;
            // A null cnpj requests the base address itself.
            var response = await _client.GetAsync(cnpj == null ? "" : cnpj);
            if (response.IsSuccessStatusCode)
            {
                pessoa = await response.Content.ReadAsAsync<Pessoa>();
            }

            // A success response whose body deserializes to null also yields null.
            return pessoa == null ? null : pessoa.ToPessoaDTO();
        }
    }
}
