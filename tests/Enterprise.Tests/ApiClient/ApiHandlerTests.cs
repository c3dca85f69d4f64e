/*
 * Runs the API client against a server at ERP_API_URL and covers login, keeping records apart by
 * company, CRUD through a controller and through ControllerFactory, lookup by formatted document,
 * the CNPJ and CEP helpers, and what happens when nothing answers. ApiHandler keeps its client and
 * its chosen company in static state, and these tests change that state between calls. Most tests
 * first call Servidor.Entrar and then compare against values that must match the server's seeded
 * data.
 */
using ApiClient;
using ApiClient.Factory;
using ApiClient.Helper;
using Dominio.DTO;
using Dominio.Enumerations;
using Dominio.Info;
using Dominio.Results;

namespace Enterprise.Tests;

/// <summary>
/// Tests in the same xUnit collection run one after another, which matters here because the tests
/// change ApiHandler's static client, its chosen company and the ERP_API_URL variable.
/// </summary>
[Collection("Servidor")]
public class ApiHandlerTests
{
    [Fact]
    public async Task Login_errado_falha_e_o_certo_libera_as_chamadas()
    {
        // SetClient builds the client from the current ERP_API_URL, as the last test shows by
        // changing that variable before calling it, so this connection check uses whatever address
        // is set now.
        ApiHandler.SetClient();
        Assert.True(await ApiHandler.TestConnection());

        // A wrong password comes back as a failed result carrying the server's 401 and its title,
        // not as an exception.
        var errado = await ApiHandler.AuthenticationController().Authenticate(new AuthenticationDTO { Login = Servidor.Login, Password = "errada" });
        Assert.False(errado.IsSuccess);
        Assert.Equal(401, errado.Error!.Code);
        Assert.Equal("Login ou senha inválidos", errado.Error.Details!.title);

        await Servidor.Entrar();
        // Relies on the server's seeded banks, of which exactly one matches "brasil".
        var bancos = await ApiHandler.BancoController().Search(new SearchInfo { Search = "brasil", Take = 10 });
        Assert.Equal("001", Assert.Single(bancos.Value!.Items).CodigoBanco);

        var usuario = await ApiHandler.AuthenticationController().GetUsuario(Servidor.Login);
        // The logged-in user belongs to two companies, and the next test picks between them by
        // index.
        Assert.Equal(2, usuario.Value!.Empresas.Count);
        Assert.Equal("Ana", (await ApiHandler.AuthenticationController().GetUsuario("ana+caixa@mercado.com.br")).Value!.Nome);
    }

    [Fact]
    public async Task Empresa_escolhida_separa_os_registros()
    {
        await Servidor.Entrar();
        var empresas = (await ApiHandler.AuthenticationController().GetUsuario(Servidor.Login)).Value!.Empresas;

        // The chosen company stays in ApiHandler for every later call until SetEmpresa is called
        // again. So the same Get gives 404 under the second company and gives the record back
        // under the first.
        ApiHandler.SetEmpresa(empresas[0]);
        var salvo = (await ApiHandler.BancoController().Save(new BancoDTO { Descricao = "Banco da Matriz", CodigoBanco = "900" })).Value!;

        ApiHandler.SetEmpresa(empresas[1]);
        Assert.Equal(404, (await ApiHandler.BancoController().Get(salvo.Id)).Error!.Code);
        ApiHandler.SetEmpresa(empresas[0]);
        Assert.Equal("Banco da Matriz", (await ApiHandler.BancoController().Get(salvo.Id)).Value!.Descricao);
    }

    [Fact]
    public async Task Crud_pelo_controller_e_pela_factory()
    {
        await Servidor.Entrar();
        var controller = ApiHandler.NaturezaTituloController();

        // Saved with no Id or Codigo. The server assigns both, and the returned DTO carries them
        // for the Get, GetByCodigo and Navigate calls below.
        var primeira = (await controller.Save(new NaturezaTituloDTO { Descricao = "Aluguel" })).Value!;
        var segunda = (await controller.Save(new NaturezaTituloDTO { Descricao = "Energia" })).Value!;
        Assert.NotEqual(Guid.Empty, primeira.Id);

        Assert.Equal("Aluguel", (await controller.Get(primeira.Id)).Value!.Descricao);
        Assert.Equal(segunda.Id, (await controller.GetByCodigo(segunda.Codigo!.Value)).Value!.Id);

        // Next from the first record is expected to be the second, because it was saved right
        // after it.
        var proxima = (await controller.Navigate(new NavigationInfo { NavigationDirection = NavigationInfo.Direction.Next, Id = primeira.Id })).Value!;
        Assert.Equal(segunda.Id, proxima.Entity.Id);

        segunda.Descricao = "Energia elétrica";
        // With edit: true the record is updated, not inserted again. The search that follows must
        // find exactly one match, and finds it even though the search term is upper case.
        Assert.True((await controller.Save(segunda, edit: true)).IsSuccess);
        var achadas = (await controller.Search(new SearchInfo { Search = "ENERGIA", Take = 10 })).Value!;
        Assert.Equal("Energia elétrica", Assert.Single(achadas.Items).Descricao);

        // After a successful Delete, Get on that Id reports 404.
        Assert.True((await controller.Delete(primeira.Id)).IsSuccess);
        Assert.Equal(404, (await controller.Get(primeira.Id)).Error!.Code);

        // NcmDTO is one of the types whose controller did not declare IController<T>.
        var ncm = ControllerFactory.GetController<NcmDTO>()!;
        var ncms = (await ncm.Search(new SearchInfo { Search = "padaria", Take = 10 })).Value!;
        Assert.Equal("19059090", Assert.Single(ncms.Items).CodigoNcm);
    }

    [Fact]
    public async Task Pessoa_pelo_documento_formatado()
    {
        await Servidor.Entrar();
        // The document is saved as bare digits and looked up below in its formatted form. Both
        // forms must reach the same record, while a formatted number that no record holds gives
        // 404.
        var salvo = (await ApiHandler.ClientesController().Save(new ClienteDTO { Nome = "Padaria Sol", DocIdentificacao = "04252011000110" })).Value!;

        var achado = await ApiHandler.ClientesController().GetByDoc("04.252.011/0001-10");

        Assert.Equal(salvo.Id, achado.Value!.Id);
        Assert.Equal(404, (await ApiHandler.ClientesController().GetByDoc("00.000.000/0000-00")).Error!.Code);
    }

    [Fact]
    public async Task Cnpj_e_cep_pelos_helpers()
    {
        // No login is done here. The helpers return a filled DTO for a known CNPJ or CEP and null
        // for an unknown one, rather than throwing.
        var cnpjWs = await new CnpjWsHelper().Load("11222333000181");
        Assert.Equal("Mercado Central Ltda", cnpjWs.Nome);
        Assert.Equal(IndicadorIe.Contribuinte, cnpjWs.IndicadorIe);
        Assert.Equal("110042490114", cnpjWs.DocRegistro);
        Assert.Equal("Praça da Sé", cnpjWs.Endereco.Logradouro);
        Assert.Equal("11", Assert.Single(cnpjWs.Telefones).DDD);
        Assert.Null(await new CnpjWsHelper().Load("99999999000199"));

        var receita = await new ReceitaWSHelper().Load("11222333000181");
        Assert.Equal("Mercado Central", receita.Fantasia);
        Assert.Equal("100", receita.Endereco.Numero);

        var endereco = await ViaCepHelper.GetAddress("01001000");
        Assert.Equal("São Paulo", endereco.localidade);
        Assert.Null(await ViaCepHelper.GetAddress("99999999"));
    }

    [Fact]
    public async Task Servidor_fora_do_ar_devolve_falha()
    {
        // The old address is kept so the finally block can restore it for the tests that follow,
        // whatever the asserts do.
        var endereco = Environment.GetEnvironmentVariable("ERP_API_URL");
        try
        {
            // A port nothing listens on.
            var livre = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            // Binding to port 0 makes the system pick a free port. Stopping the listener leaves
            // that port closed, so connections to it fail.
            livre.Start();
            var porta = ((System.Net.IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            Environment.SetEnvironmentVariable("ERP_API_URL", $"http://127.0.0.1:{porta}/");
            ApiHandler.SetClient();

            // Each call reports the failure through its result: TestConnection returns false and
            // the controllers give ErrorCode.APIError, instead of throwing.
            Assert.False(await ApiHandler.TestConnection());
            var login = await ApiHandler.AuthenticationController().Authenticate(new AuthenticationDTO { Login = Servidor.Login, Password = Servidor.Senha });
            Assert.Equal(ErrorCode.APIError, login.Error!.Code);
            var r = await ApiHandler.BancoController().Get(Guid.NewGuid());
            Assert.False(r.IsSuccess);
            Assert.Equal(ErrorCode.APIError, r.Error!.Code);
            Assert.False((await ApiHandler.ProdutosController().GetGrupos()).IsSuccess);
        }
        finally
        {
            Environment.SetEnvironmentVariable("ERP_API_URL", endereco);
        }
    }
}
