/*
 * Looks up a company by CNPJ on a public web service and turns the JSON answer into a PessoaDTO.
 * Load lazily creates one static HttpClient and sends a GET with the CNPJ appended to the base
 * address. It reads the body into the private Pessoa shape and maps it through Pessoa.ToPessoaDTO,
 * which delegates most fields to its Estabelecimento. A failed status yields null, while transport
 * errors are not caught and reach the caller.
 */
using Dominio.DTO;
using Dominio.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace ApiClient.Helper
{
    public class CnpjWsHelper : ICnpjApi
    {
        /// <summary>
        /// Mirrors only the JSON fields that are read; property names follow the service's keys as
        /// they stand.
        /// </summary>
        private class Pessoa
        {
            internal class Estabelecimento
            {
                internal class InscricaoEstadual
                {
                    public bool ativo { get; set; }
                    public string inscricao_estadual { get; set; }
                }

                internal class Estado
                {
                    public string Sigla { get; set; }
                }

                internal class Cidade
                {
                    public string nome { get; set; }
                }

                public string cnpj { get; set; }
                public string razao_social { get; set; }
                public string nome_fantasia { get; set; }
                public string cep { get; set; }
                public string bairro { get; set; }
                public string complemento { get; set; }
                public string numero { get; set; }
                public string tipo_logradouro { get; set; }
                public string logradouro { get; set; }
                public string ddd1 { get; set; }
                public string telefone1 { get; set; }
                public string email { get; set; }
                public List<InscricaoEstadual> inscricoes_estaduais { get; set; }
                public Estado estado { get; set; }
                public Cidade cidade { get; set; }

                /// <summary>
                /// Builds the DTO from this establishment alone. The phone and e-mail lists are
                /// created only when their values are non-blank; otherwise they keep the DTO's
                /// defaults. An address object is always created, even when every one of its fields
                /// is null.
                /// </summary>
                public PessoaDTO ToPessoaDTO()
                {
                    PessoaDTO pessoaDTO = new();
                    pessoaDTO.DocIdentificacao = cnpj;
                    pessoaDTO.Nome = razao_social;
                    pessoaDTO.Fantasia = nome_fantasia;
                    if (!string.IsNullOrWhiteSpace(ddd1) && !string.IsNullOrWhiteSpace(telefone1))
                    {
                        pessoaDTO.Telefones = new() { new() { DDD = ddd1, Numero = telefone1 } };
                    }
                    if (!string.IsNullOrWhiteSpace(email))
                    {
                        pessoaDTO.Emails = new() { new() { Endereco = email } };
                    }
                    // Logradouro joins type and name with a space: "RUA" and "DAS FLORES" give
                    // "RUA DAS FLORES", and a null type leaves a leading space. Cidade and UF
                    // become null when their nested objects are missing.
                    pessoaDTO.Endereco = new EnderecoDTO
                    {
                        CEP = cep,
                        Bairro = bairro,
                        Complemento = complemento,
                        Logradouro = tipo_logradouro + " " + logradouro,
                        Numero = numero,
                        Cidade = cidade?.nome,
                        UF = estado?.Sigla
                    };

                    // Any non-null list sets the indicator: Contribuinte when a registration is
                    // active, else ContribuinteIsento. DocRegistro is then the first active
                    // registration, or null if none is active.
                    if (inscricoes_estaduais != null)
                    {
                        pessoaDTO.IndicadorIe = inscricoes_estaduais.Any(x => x.ativo) ? IndicadorIe.Contribuinte : IndicadorIe.ContribuinteIsento;
                        pessoaDTO.DocRegistro = inscricoes_estaduais.Where(x => x.ativo).Select(x => x.inscricao_estadual).FirstOrDefault();
                    }

                    return pessoaDTO;
                }
            }

            public Estabelecimento estabelecimento { get; set; }

            public string razao_social { get; set; }

            /// <summary>
            /// Needs estabelecimento; if the response omits it, this dereference throws out of
            /// Load. The top-level razao_social fills Nome only when the establishment's name is
            /// blank.
            /// </summary>
            public PessoaDTO ToPessoaDTO()
            {
                PessoaDTO pessoaDTO = estabelecimento.ToPessoaDTO();
                if (string.IsNullOrWhiteSpace(pessoaDTO.Nome))
                {
                    pessoaDTO.Nome = razao_social;
                }

                return pessoaDTO;
            }
        }

        private const string _link = "https://publica.cnpj.ws/cnpj/";

        private static HttpClient _client;

        private static bool _initialized;

        /// <summary>
        /// Guards _initialized so the client is built once. Every Load still enters the lock to
        /// read the flag, and the setup sits before the await because C# does not allow await
        /// inside a lock block.
        /// </summary>
        private static readonly object _lock = new();

        public async Task<PessoaDTO> Load(string cnpj)
        {
            // Lazy one-time setup, under a lock so concurrent first calls share one client.
            lock (_lock)
            {
                if (!_initialized)
                {
                    // CNPJWS_URL overrides the base address. It should end in "/" so that the
                    // relative CNPJ is appended after it rather than replacing its last path
                    // segment.
                    _client = new() { BaseAddress = new Uri(Environment.GetEnvironmentVariable("CNPJWS_URL") ?? _link) };
                    _client.DefaultRequestHeaders.Accept.Clear();
                    _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    _initialized = true;
                }
            }
            Pessoa pessoa = null;
            // A null cnpj requests the base address itself. The CNPJ is sent exactly as given,
            // with any formatting characters included.
            var response = await _client.GetAsync(cnpj == null ? "" : cnpj);
            if (response.IsSuccessStatusCode)
            {
                pessoa = await response.Content.ReadAsAsync<Pessoa>();
            }

            // A body that deserializes to null also yields null, the same result as a failed
            // status.
            return pessoa == null ? null : pessoa.ToPessoaDTO();
        }
    }
}
