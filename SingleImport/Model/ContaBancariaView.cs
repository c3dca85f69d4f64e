namespace SingleImport.Model
{
    using Dominio.DTO;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Representa a conta bancária a ser importada.
    /// </summary>
    public class ContaBancariaView : INotifyPropertyChanged
    {
        /// <summary>
        /// ContaBancaria is the DTO that gets imported. BancoSingle writes into it, so it must be
        /// set first.
        /// </summary>
        private ContaBancariaDTO contaBancaria;
        private BancoDTO? bancoSingle;
        private bool isSelected;

        /// <summary>
        /// Obtém ou define a Conta Bancária.
        /// </summary>
        public ContaBancariaDTO ContaBancaria
        {
            get
            {
                return this.contaBancaria;
            }

            set
            {
                this.contaBancaria = value;
                this.RaisePropertyChanged("ContaBancaria");
            }
        }

        /// <summary>
        /// Obtém ou define o Banco.
        /// </summary>
        public string? Banco { get; set; }

        /// <summary>
        /// Obtém ou a define o Banco Solution.
        /// </summary>
        public BancoDTO? BancoSingle
        {
            get => this.bancoSingle;
            set
            {
                this.bancoSingle = value;
                // The chosen bank is copied onto the DTO. Null clears the DTO's bank as well.
                this.ContaBancaria.Banco = value;
                this.RaisePropertyChanged("BancoSingle");
            }
        }

        /// <summary>
        /// Obtém ou define se o item foi selecionado para a importação.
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
            // Banco has no notification, so only ContaBancaria, BancoSingle and IsSelected refresh
            // the grid.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
