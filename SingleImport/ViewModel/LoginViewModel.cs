namespace SingleImport.ViewModel
{
    using ApiClient;
    using CommunityToolkit.Mvvm.ComponentModel;
    using CommunityToolkit.Mvvm.Input;
    using CommunityToolkit.Mvvm.Messaging;
    using Dominio.DTO;
    using SingleImport.Message;
    using SingleImport.Services;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// View model da tela de login.
    /// </summary>
    public partial class LoginViewModel : ObservableObject
    {
        private readonly ISessionService sessionService;

        [ObservableProperty]
        private string? login;

        [ObservableProperty]
        private string? mensagem;

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="LoginViewModel"/>.
        /// </summary>
        /// <param name="sessionService">Sessão.</param>
        public LoginViewModel(ISessionService sessionService)
        {
            this.sessionService = sessionService;
            this.LoginCommand = new AsyncRelayCommand(this.Entrar);
        }

        /// <summary>
        /// Obtém ou define a senha; o PasswordBox não aceita binding, então a página a repassa.
        /// </summary>
        public string? Password { get; set; }

        /// <summary>
        /// Obtém o comando de login, executado no Enter do campo de senha.
        /// </summary>
        public IAsyncRelayCommand LoginCommand { get; }

        /// <summary>
        /// Autentica no servidor, guarda o usuário e a primeira empresa na sessão e segue para a
        /// tela de origem.
        /// </summary>
        private async Task Entrar()
        {
            var token = await ApiHandler.AuthenticationController().Authenticate(new AuthenticationDTO { Login = this.Login, Password = this.Password });
            if (!token.IsSuccess)
            {
                this.Mensagem = token.Error!.Details?.title ?? token.Error.ToString();
                return;
            }

            var usuario = await ApiHandler.AuthenticationController().GetUsuario(this.Login);
            if (!usuario.IsSuccess)
            {
                this.Mensagem = usuario.Error!.Details?.title ?? usuario.Error.ToString();
                return;
            }

            this.Mensagem = null;
            this.sessionService.SetUsuario(usuario.Value);
            this.sessionService.SetEmpresas(usuario.Value!.Empresas);
            this.sessionService.SetEmpresa(usuario.Value.Empresas?.FirstOrDefault()!);
            WeakReferenceMessenger.Default.Send(new SourceMsg());
        }
    }
}
