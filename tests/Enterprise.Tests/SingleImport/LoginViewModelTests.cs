/*
 * Checks the login screen against the API. A wrong password leaves a message and an empty session.
 * The right one fills SessionService with the user and its companies, selects the first company
 * and sends one SourceMsg. Later API calls carry the token and are scoped to the chosen company.
 */
using ApiClient;
using CommunityToolkit.Mvvm.Messaging;
using Dominio.DTO;
using SingleImport.Message;
using SingleImport.Services;
using SingleImport.ViewModel;

namespace Enterprise.Tests;

[Collection("Servidor")]
public class LoginViewModelTests
{
    /// <summary>
    /// Counts the SourceMsg messages sent during the test.
    /// </summary>
    private int fontes;

    [Fact]
    public async Task Login_pela_tela()
    {
        // Resets the shared client so no token from an earlier test is reused.
        ApiHandler.SetClient();
        WeakReferenceMessenger.Default.Register<SourceMsg>(this, (r, m) => this.fontes++);
        try
        {
            var sessao = new SessionService();
            var viewModel = new LoginViewModel(sessao) { Login = Servidor.Login, Password = "" };

            await viewModel.LoginCommand.ExecuteAsync(null);
            Assert.Equal("Login ou senha inválidos", viewModel.Mensagem);
            Assert.Equal(0, this.fontes);
            Assert.Null(sessao.Usuario);

            viewModel.Password = Servidor.Senha;
            await viewModel.LoginCommand.ExecuteAsync(null);
            Assert.Equal(1, this.fontes);
            Assert.Null(viewModel.Mensagem);
            Assert.Equal("Administrador", sessao.Usuario!.Nome);
            Assert.Equal(2, sessao.Empresas!.Count);
            Assert.Equal(sessao.Empresas[0].Id, sessao.Empresa!.Id);

            // The later call carries the token, and the record lands under the session's company.
            var salvo = await ApiHandler.BancoController().Save(new BancoDTO { Descricao = "Banco do login" });
            Assert.True(salvo.IsSuccess);
            ApiHandler.SetEmpresa(sessao.Empresas[1]);
            // After switching company, the same Id gives 404, so the saved record belongs to the
            // first company only.
            Assert.Equal(404, (await ApiHandler.BancoController().Get(salvo.Value!.Id)).Error!.Code);
        }
        finally
        {
            // Unregistering in finally keeps later tests' messages from bumping the counter.
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }
    }
}
