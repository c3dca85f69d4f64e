/*
 * Holds one process-wide SingleHttpClient and an optional logger in static fields, and hands them
 * to every API controller it creates. SetClient must run first: it builds the client, points it at
 * the ERP server's "api/" root and asks for JSON. Until then _client is null, so the factories
 * pass null and TestConnection returns false. SetEmpresa then stamps the selected company's Id on
 * that shared client, so every later request from any controller carries it. Each factory call
 * builds a fresh controller around whichever client is current at that moment.
 */
using ApiClient.Controllers;
using ApiClient.Extensions;
using Dominio.Results;
using Microsoft.Extensions.Logging;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace ApiClient
{
    public class ApiHandler
    {
        /// <summary>
        /// Shared by every controller handed out below and by GetClient. Each SetClient call
        /// replaces it rather than changing it, so a controller created before a later SetClient
        /// received the earlier instance and its headers.
        /// </summary>
        protected static SingleHttpClient _client;

        /// <summary>
        /// May stay null. It is passed as-is to each controller except LogController, which
        /// receives only the client.
        /// </summary>
        protected static ILogger? _logger;

        /// <summary>
        /// Default server root; the test root differs only in port. Both end in "/" so that
        /// appending "api/" forms a directory-style base address.
        /// </summary>
        private const string _ip = "https://erp-server.example:7090/";
        private const string _testip = "https://erp-server.example:7091/";

        /// <summary>
        /// Both branches create the client through the parameterless SingleHttpClient constructor,
        /// so each gets its own new HttpClientHandler. setClientHandler only decides whether
        /// Timeout is 30 seconds or stays at HttpClient's default of 100 seconds. An Empresa header
        /// set on a previous client is not carried over, so SetEmpresa has to be called again
        /// afterwards.
        /// </summary>
        public static void SetClient(bool setClientHandler = true, bool test = false, ILogger logger = null)
        {
            _logger = logger;
            if(setClientHandler)
            {
                // HttpClient.Timeout applies to each request sent through this client, not to the
                // client's lifetime.
                _client = new()
                {
                    Timeout = TimeSpan.FromSeconds(30)
                };
            }
            else
            {
                _client = new();
            }
            // The test server differs only by port, so the same "api/" prefix applies to both. The
            // ERP_API_URL environment variable, when set, replaces both.
            var ip = Environment.GetEnvironmentVariable("ERP_API_URL") ?? (test ? _testip : _ip);
            _client.BaseAddress = new Uri(ip + "api/");
            _client.DefaultRequestHeaders.Accept.Clear();
            // This default header goes out on every request made through the shared client,
            // including those issued by the controllers.
            _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        /// <summary>
        /// Returns the same shared instance typed as HttpClient, so headers or settings changed
        /// through it affect every controller.
        /// </summary>
        public static HttpClient GetClient()
        {
            return _client;
        }

        /// <summary>
        /// Reports only reachability. Any 2xx answer from the TestConnection endpoint gives true.
        /// Any other status gives false, and so does every exception, including a timeout or
        /// SetClient not having been called (the null _client throws inside the try).
        /// </summary>
        public static async Task<bool> TestConnection()
        {
            try
            {
                var result = await _client.GetAsync("Authentication/TestConnection");
                return result.IsSuccessStatusCode;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Keeps at most one Empresa default header on the shared client. The existing value is
        /// removed first because Add on an existing header name appends another value instead of
        /// replacing it. Passing null only clears the header, so later requests are sent without a
        /// company.
        /// </summary>
        public static void SetEmpresa(Dominio.DTO.EmpresaDTO empresaDTO)
        {
            if (_client.DefaultRequestHeaders.Contains("Empresa"))
            {
                _client.DefaultRequestHeaders.Remove("Empresa");
            }

            if (empresaDTO != null)
            {
                // The Id is sent as its ToString() text; for example, an Id of 42 goes out as
                // "Empresa: 42" on every following request.
                _client.DefaultRequestHeaders.Add("Empresa", empresaDTO.Id.ToString());
            }
        }

        /// <summary>
        /// Like every factory below, this builds a new controller per call and passes the current
        /// static client and logger. Nothing is cached, so a controller obtained before SetClient
        /// holds a null client.
        /// </summary>
        public static FilesController FilesController()
        {
            return new FilesController(_client, _logger);
        }

        public static AuthenticationController AuthenticationController()
        {
            return new AuthenticationController(_client, _logger);
        }

        public static PessoasController PessoasController()
        {
            return new PessoasController(_client, _logger);
        }

        public static UsuariosController UsuariosController()
        {
            return new UsuariosController(_client, _logger);
        }

        public static ClientesController ClientesController()
        {
            return new ClientesController(_client, _logger);
        }

        public static EmpresasController EmpresasController()
        {
            return new EmpresasController(_client, _logger);
        }

        public static FornecedoresController FornecedoresController()
        {
            return new FornecedoresController(_client, _logger);
        }

        public static FuncionariosController FuncionariosController()
        {
            return new FuncionariosController(_client, _logger);
        }

        public static SociosController SociosController()
        {
            return new SociosController(_client, _logger);
        }

        public static ProdutosController ProdutosController()
        {
            return new ProdutosController(_client, _logger);
        }

        public static ItemEstoqueController ItemEstoqueController()
        {
            return new ItemEstoqueController(_client, _logger);
        }

        public static EstoquesController EstoquesController()
        {
            return new EstoquesController(_client, _logger);
        }

        public static TipoLancamentoFinanceiroController TipoLancamentoFinanceiroController()
        {
            return new TipoLancamentoFinanceiroController(_client, _logger);
        }

        public static NaturezaTituloController NaturezaTituloController()
        {
            return new NaturezaTituloController(_client, _logger);
        }

        public static NaturezaOperacaoController NaturezaOperacaoController()
        {
            return new NaturezaOperacaoController(_client, _logger);
        }

        public static TributacaoICMSController TributacaoICMSController()
        {
            return new TributacaoICMSController(_client, _logger);
        }

        public static TributacaoIPIController TributacaoIPIController()
        {
            return new TributacaoIPIController(_client, _logger);
        }

        public static TributacaoPISCOFINSController TributacaoPISCOFINSController()
        {
            return new TributacaoPISCOFINSController(_client, _logger);
        }

        public static CfopController CfopController()
        {
            return new CfopController(_client, _logger);
        }

        public static NcmController NcmController()
        {
            return new NcmController(_client, _logger);
        }

        public static CestController CestController()
        {
            return new CestController(_client, _logger);
        }

        public static ConfiguracaoFiscalProdutoController ConfiguracaoFiscalProdutoController()
        {
            return new ConfiguracaoFiscalProdutoController(_client, _logger);
        }

        public static BancoController BancoController()
        {
            return new BancoController(_client, _logger);
        }

        public static TipoPagamentoController TipoPagamentoController()
        {
            return new TipoPagamentoController(_client, _logger);
        }

        public static FormaPagamentoController FormaPagamentoController()
        {
            return new FormaPagamentoController(_client, _logger);
        }

        public static CarteiraController CarteiraController()
        {
            return new CarteiraController(_client, _logger);
        }

        public static ContaBancariaController ContaBancariaController()
        {
            return new ContaBancariaController(_client, _logger);
        }

        public static TituloController TituloController()
        {
            return new TituloController(_client, _logger);
        }

        public static LancamentoFinanceiroController LancamentoFinanceiroController()
        {
            return new LancamentoFinanceiroController(_client, _logger);
        }

        public static CodigoANPController CodigoANPController()
        {
            return new CodigoANPController(_client, _logger);
        }

        public static ConfiguracaoBoletoController ConfiguracaoBoletoController()
        {
            return new ConfiguracaoBoletoController(_client, _logger);
        }

        public static ConfiguracaoFinanceiroController ConfiguracaoFinanceiroController()
        {
            return new ConfiguracaoFinanceiroController(_client, _logger);
        }

        public static CarteiraBancariaController CarteiraBancariaController()
        {
            return new CarteiraBancariaController(_client, _logger);
        }

        public static BoletoController BoletoController()
        {
            return new BoletoController(_client, _logger);
        }

        public static ContratoController ContratoController()
        {
            return new ContratoController(_client, _logger);
        }

        public static MovimentoController MovimentoController()
        {
            return new MovimentoController(_client, _logger);
        }

        public static ConfiguracaoNfeController ConfiguracaoNfeController()
        {
            return new ConfiguracaoNfeController(_client, _logger);
        }

        public static SerieDocumentoFiscalController SerieDocumentoFiscalController()
        {
            return new SerieDocumentoFiscalController(_client, _logger);
        }

        public static BaixaTituloController BaixaTituloController()
        {
            return new BaixaTituloController(_client, _logger);
        }

        public static ReportController ReportController()
        {
            return new ReportController(_client, _logger);
        }

        public static ConfiguracaoEmailController ConfiguracaoEmailController()
        {
            return new ConfiguracaoEmailController(_client, _logger);
        }

        public static ManifestacaoDestinatarioController ManifestacaoDestinatarioController()
        {
            return new ManifestacaoDestinatarioController(_client, _logger);
        }

        public static TransferenciaController TransferenciaController()
        {
            return new TransferenciaController(_client, _logger);
        }

        public static BemController BemController()
        {
            return new BemController(_client, _logger);
        }

        public static NaturezaServicoController NaturezaServicoController()
        {
            return new NaturezaServicoController(_client, _logger);
        }

        public static ServicoController ServicoController()
        {
            return new ServicoController(_client, _logger);
        }

        public static ConfiguracaoNfseController ConfiguracaoNfseController()
        {
            return new ConfiguracaoNfseController(_client, _logger);
        }

        public static PagamentoController PagamentoController()
        {
            return new PagamentoController(_client, _logger);
        }

        public static CartaoCorporativoController CartaoCorporativoController()
        {
            return new CartaoCorporativoController(_client, _logger);
        }

        public static AdministradoraController AdministradoraController()
        {
            return new AdministradoraController(_client, _logger);
        }

        public static CnaeController CnaeController()
        {
            return new CnaeController(_client, _logger);
        }

        public static AtividadeMunicipioController AtividadeMunicipioController()
        {
            return new AtividadeMunicipioController(_client, _logger);
        }

        public static ConfiguracaoPdvController ConfiguracaoPdvController()
        {
            return new ConfiguracaoPdvController(_client, _logger);
        }

        public static CartaoController CartaoController()
        {
            return new CartaoController(_client, _logger);
        }

        public static PerfilUsuarioController PerfilUsuarioController()
        {
            return new PerfilUsuarioController(_client, _logger);
        }

        public static PdvController PdvController()
        {
            return new PdvController(_client, _logger);
        }

        public static CaixaController CaixaController()
        {
            return new CaixaController(_client, _logger);
        }

        public static SangriaController SangriaController()
        {
            return new SangriaController(_client, _logger);
        }

        public static ConfiguracaoPixController ConfiguracaoPixController()
        {
            return new ConfiguracaoPixController(_client, _logger);
        }

        public static GrupoEmpresarialController GrupoEmpresarialController()
        {
            return new GrupoEmpresarialController(_client, _logger);
        }

        public static VendaController VendaController()
        {
            return new VendaController(_client, _logger);
        }

        public static RelatorioController RelatorioController()
        {
            return new RelatorioController(_client, _logger);
        }

        public static FaturaController FaturaController()
        {
            return new FaturaController(_client, _logger);
        }

        public static EmailController EmailController()
        {
            return new EmailController(_client, _logger);
        }

        public static TemplateEmailController TemplateEmailController()
        {
            return new TemplateEmailController(_client, _logger);
        }

        public static ConciliacaoBancariaController ConciliacaoBancariaController()
        {
            return new ConciliacaoBancariaController(_client, _logger);
        }

        public static ReajusteICMSController ReajusteICMSController()
        {
            return new ReajusteICMSController(_client, _logger);
        }

        public static TemplateDashboardController TemplateDashboardController()
        {
            return new TemplateDashboardController(_client, _logger);
        }

        public static DashboardController DashboardController()
        {
            return new DashboardController(_client, _logger);
        }

        public static MesaController MesaController()
        {
            return new MesaController(_client, _logger);
        }

        /// <summary>
        /// The only factory that passes no logger; this controller is built from the client alone.
        /// </summary>
        public static LogController LogController()
        {
            return new LogController(_client);
        }

        public static ChatController ChatController()
        {
            return new ChatController(_client, _logger);
        }
    }
}
