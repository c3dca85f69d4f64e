namespace SingleImport.Pages
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Microsoft.Extensions.DependencyInjection;
    using SingleImport.ViewModel;

    /// <summary>
    /// Representa a tela de login.
    /// </summary>
    public partial class Login : Page
    {
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="Login" />.
        /// </summary>
        public Login()
        {
            this.InitializeComponent();
            // This is null when Services is null or LoginViewModel is not registered. The key
            // handler then does nothing.
            DataContext = App.Current.Services?.GetService<LoginViewModel>();
        }

        /// <summary>
        /// Evento do input de senha.
        /// </summary>
        /// <param name="sender">object sender.</param>
        /// <param name="e">KeyEventArgs.</param>
        private void PasswordBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // In WPF, Enter and Return are the same key value. Previewing the key lets the login
            // run before the PasswordBox handles it.
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                (DataContext as LoginViewModel)?.LoginCommand?.Execute(null);
            }
        }

        /// <summary>
        /// Repassa a senha ao view model a cada alteração, já que PasswordBox.Password não aceita
        /// binding.
        /// </summary>
        /// <param name="sender">object sender.</param>
        /// <param name="e">RoutedEventArgs.</param>
        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (DataContext is LoginViewModel viewModel)
            {
                viewModel.Password = this.password.Password;
            }
        }
    }
}
