namespace SingleImport.Model
{
    using Dominio.DTO;
    using Dominio.Enumerations;
    using Dominio.Extensions;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Representa o cartão de crédito a ser importado.
    /// </summary>
    public class CartaoView : INotifyPropertyChanged
    {
        /// <summary>
        /// Cartao is the DTO that gets imported. BandeiraCartao and AdministradoraSingle write
        /// through to it, so Cartao must be set before either of them.
        /// </summary>
        private CartaoDTO cartao;
        private BandeiraCartao? bandeiraCartao;
        private AdministradoraDTO? administradoraSingle;
        private bool isSelected;

        /// <summary>
        /// Obtém ou define o cartão.
        /// </summary>
        public CartaoDTO Cartao
        {
            get
            {
                return this.cartao;
            }

            set
            {
                this.cartao = value;
                this.RaisePropertyChanged("Cartao");
            }
        }

        /// <summary>
        /// Obtém ou define a bandeira do cartão no sistema Single.
        /// </summary>
        public string? Bandeira { get; set; }

        /// <summary>
        /// Obtém ou define a administradora do cartão no sistema Single.
        /// </summary>
        public string? Administradora { get; set; }

        /// <summary>
        /// Obtém ou define o CNPJ da administradora.
        /// </summary>
        public string? Cnpj { get; set; }

        /// <summary>
        /// Obtém ou define a bandeira do cartão.
        /// </summary>
        public string? BandeiraCartao
        {
            get
            {
                // The grid shows the enum's description text. This is null until a brand is
                // chosen.
                return this.bandeiraCartao?.GetDescriptionEnum();
            }

            set
            {
                // The description text is turned back into the enum. A null value is not allowed
                // here.
                this.bandeiraCartao = value!.GetEnumDescription<BandeiraCartao>();
                this.Cartao.BandeiraCartao = this.bandeiraCartao;
                this.RaisePropertyChanged("BandeiraCartao");
            }
        }

        /// <summary>
        /// Obtém ou define a administradora.
        /// </summary>
        public AdministradoraDTO? AdministradoraSingle
        {
            get => this.administradoraSingle;
            set
            {
                this.administradoraSingle = value;
                // This keeps the imported DTO's administrator in step with the grid choice. Null
                // clears it on the DTO too.
                this.Cartao.Administradora = value;
                this.RaisePropertyChanged("AdministradoraSingle");
            }
        }

        /// <summary>
        /// Obtém ou define se o cartão foi selecionado para a importação.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }

            set
            {
                this.isSelected = value;
                this.RaisePropertyChanged("IsSelected");
            }
        }

        /// <summary>
        /// Evento invocado quando ocorre uma mudança nos atributos.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Evento invocado que dispara o binding dos valores alterados na GRID.
        /// </summary>
        /// <param name="name">Caller member name.</param>
        protected void RaisePropertyChanged([CallerMemberName] string name = "")
        {
            // Bandeira, Administradora and Cnpj never raise this event, so changes to them after
            // binding do not refresh the grid.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
