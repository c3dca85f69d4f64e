namespace SingleImport.ViewModel
{
    using CommunityToolkit.Mvvm.ComponentModel;
    using CommunityToolkit.Mvvm.Input;
    using CommunityToolkit.Mvvm.Messaging;
    using SingleImport.Helper;
    using SingleImport.Single;
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// View model da tela de origem: lê os dados do banco Single.
    /// </summary>
    public partial class SourceViewModel : ObservableObject
    {
        [ObservableProperty]
        private string? connectionString = "Host=localhost;Port=5432;Database=single;Username=postgres";

        [ObservableProperty]
        private string? mensagem;

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="SourceViewModel"/>.
        /// </summary>
        public SourceViewModel()
        {
            this.CarregarCommand = new AsyncRelayCommand(this.Carregar);
        }

        /// <summary>
        /// Obtém o comando que lê o banco Single e segue para a tela de importação.
        /// </summary>
        public IAsyncRelayCommand CarregarCommand { get; }

        /// <summary>
        /// Lê as entidades do Single e as envia em <see cref="EntitiesMsg"/>; um erro fica na
        /// mensagem e a tela permanece.
        /// </summary>
        private async Task Carregar()
        {
            PostgresHelper.ConnectionString = this.ConnectionString;
            try
            {
                var entities = await new SingleHelper().GetEntities();
                this.Mensagem = null;
                WeakReferenceMessenger.Default.Send(new EntitiesMsg(entities));
            }
            catch (Exception ex)
            {
                this.Mensagem = ex.Message;
            }
        }
    }
}
