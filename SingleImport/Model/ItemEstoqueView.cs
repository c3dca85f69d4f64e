/*
 * Wraps an ItemEstoqueDTO so a view can bind to it and be told of changes through
 * INotifyPropertyChanged. The unit, group and fiscal configuration setters write straight through
 * to the item and its Produto, so ItemEstoque and its Produto must be set before any of them is
 * assigned, or the assignment throws NullReferenceException. Quantidade tolerates a missing item.
 * Unidade, ConfiguracaoFiscal, Aliquota and Substituicao are plain stored values that raise no
 * notification.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dominio.DTO;
using Dominio.Enumerations;
using System.ComponentModel;

namespace SingleImport.Model
{
    public class ItemEstoqueView : INotifyPropertyChanged
    {
        private UnidadeMedida unidadeMedida;
        private ConfiguracaoFiscalProdutoDTO configuracaoFiscalSingle;
        private ItemEstoqueDTO itemEstoque;
        private bool isSelected;

        public string Unidade { get; set; }

        public string ConfiguracaoFiscal { get; set; }

        public decimal Aliquota { get; set; }

        public decimal Substituicao { get; set; }

        public UnidadeMedida UnidadeMedida
        {
            get { return unidadeMedida; }
            set {  
                unidadeMedida = value;
                // The unit is copied onto both the stock item and its product, so the two DTOs
                // report the same unit.
                ItemEstoque.UnidadeMedida = value;
                ItemEstoque.Produto.UnidadeMedida = value;
                RaisePropertyChanged();
            }
        }

        public string Grupo
        {
            get { return ItemEstoque?.Produto?.Grupo; } 
            set 
            {
                ItemEstoque.Produto.Grupo = value;
                RaisePropertyChanged();
            }
        }

        public ConfiguracaoFiscalProdutoDTO ConfiguracaoFiscalSingle
        {
            get { return configuracaoFiscalSingle; }
            set { 
                configuracaoFiscalSingle = value;
                ItemEstoque.Produto.ConfiguracaoFiscal = value;
                RaisePropertyChanged();
            }            
        }

        public decimal Quantidade
        {
            // With no item set, the quantity reads as zero.
            get { return itemEstoque?.Quantidade ?? decimal.Zero; } 
            set 
            {
                // Without an item the new value is dropped, but the notification is still raised.
                if (itemEstoque != null)
                    itemEstoque.Quantidade = value;
                RaisePropertyChanged();
            }
        }

        public ItemEstoqueDTO ItemEstoque
        {
            get { return itemEstoque; }
            set { 
                itemEstoque = value;
                RaisePropertyChanged();
            }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set { 
                isSelected = value;
                RaisePropertyChanged();
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setting Quantidade raises the
        /// event with the name "Quantidade".
        /// </summary>
        protected void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }
}
