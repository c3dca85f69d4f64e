namespace SingleImport.Pages
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.Extensions.DependencyInjection;
    using SingleImport.ViewModel;

    /// <summary>
    /// Representa a tela inicial onde temos algumas opções.
    /// </summary>
    public partial class Source : Page
    {
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="Source" />.
        /// </summary>
        public Source()
        {
            this.InitializeComponent();
            // The view model comes from the service container. It is null when Services is null or
            // SourceViewModel is not registered.
            DataContext = App.Current.Services?.GetService<SourceViewModel>();
        }
    }
}
