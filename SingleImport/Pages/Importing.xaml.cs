/*
 * Code-behind for the import page. It takes ImportingViewModel from the application's service
 * provider as its DataContext, then passes the stock list's selection and the zero-quantity button
 * click on to that view model.
 */
namespace SingleImport.Pages
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.Extensions.DependencyInjection;
    using SingleImport.ViewModel;
    using SingleImport.Model;

    /// <summary>
    /// Representa a tela de importação.
    /// </summary>
    public partial class Importing : Page
    {
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="Importing" />.
        /// </summary>
        public Importing()
        {
            this.InitializeComponent();
            DataContext = App.Current.Services?.GetService<ImportingViewModel>();
        }

        /// <summary>
        /// On every selection change this hands over the list's SelectedItems collection. If the
        /// view model was not resolved, the null-forgiving cast makes this throw.
        /// </summary>
        private void listItemEstoque_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            (DataContext as ImportingViewModel)!.SelectedItems = listItemEstoque.SelectedItems;
        }

        private void ZerarQuantidades_Click(object sender, RoutedEventArgs e)
        {
            (DataContext as ImportingViewModel)!.ZerarQuantidades();
        }
    }
}
