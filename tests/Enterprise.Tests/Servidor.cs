using ApiClient;
using Dominio.DTO;

namespace Enterprise.Tests;

/// <summary>
/// Tests that talk to the stand-in server share ApiHandler's static client, so they run one at a
/// time. tests/run.sh starts the server and exports ERP_API_URL and the lookup addresses.
/// </summary>
[CollectionDefinition("Servidor", DisableParallelization = true)]
public class ServidorCollection { }

public static class Servidor
{
    public const string Login = "admin";
    public const string Senha = "segredo";

    public static async Task Entrar()
    {
        ApiHandler.SetClient();
        var token = await ApiHandler.AuthenticationController().Authenticate(new AuthenticationDTO { Login = Login, Password = Senha });
        Assert.True(token.IsSuccess);
    }
}
