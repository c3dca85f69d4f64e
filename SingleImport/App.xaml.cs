namespace SingleImport
{
    using System;
    using System.Windows;
    using Microsoft.Extensions.DependencyInjection;
    using SingleImport.Services;
    using SingleImport.ViewModel;

    /// <summary>
    /// Lógica interna para App.xaml.
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Obtém a instância do <see cref="App"/> em execução.
        /// </summary>
        public static new App Current => (App)Application.Current;

        /// <summary>
        /// Obtém o provedor de serviços; nulo até ConfigureServices ser chamado.
        /// </summary>
        public IServiceProvider? Services { get; private set; }

        /// <summary>
        /// Registra a sessão (uma por execução) e os view models das páginas.
        /// </summary>
        public void ConfigureServices()
        {
            var services = new ServiceCollection();
            services.AddSingleton<ISessionService, SessionService>();
            services.AddTransient<LoginViewModel>();
            services.AddTransient<SourceViewModel>();
            services.AddTransient<ImportingViewModel>();
            this.Services = services.BuildServiceProvider();
        }
    }
}
