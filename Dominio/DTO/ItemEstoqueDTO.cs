/*
 * Holds one product's stock in one Estoque: unit, cost, unit value, location, minimum, maximum and
 * quantity. QuantidadeDel is a separate quantity left out of JSON; setting it raises
 * QuantidadeDelegate and PropertyChanged, while SetQuantidadeDelWithoutInvoke changes it and
 * notifies bindings only. Details builds a one-line summary for display.
 */
using Dominio.Enumerations;
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    /// <summary>
    /// Handler signature for QuantidadeDelegate; it receives the item whose QuantidadeDel was set.
    /// </summary>
    public delegate void QuantidadeDelegate(ItemEstoqueDTO item);
    public class ItemEstoqueDTO : EntityDTO
    {
        public ProdutoDTO Produto { get; set; }

        public EstoqueDTO Estoque { get; set; }

        public UnidadeMedida UnidadeMedida { get; set; }

        public decimal PrecoCusto { get; set; }

        public decimal ValorUnitario { get; set; }

        public string Localizacao { get; set; }

        public decimal EstoqueMinimo { get; set; }

        public decimal EstoqueMaximo { get; set; }

        public decimal Quantidade { get; set; }

        public event QuantidadeDelegate QuantidadeDelegate;

        private decimal quantidadeDel;

        /// <summary>
        /// Sets QuantidadeDel without firing QuantidadeDelegate; bindings are still notified.
        /// </summary>
        public void SetQuantidadeDelWithoutInvoke(decimal quantidade)
        {
            quantidadeDel = quantidade;
            RaisePropertyChanged(nameof(QuantidadeDel));
        }

        /// <summary>
        /// The setter stores the value first, then calls QuantidadeDelegate, then raises
        /// PropertyChanged, so handlers already see the new value.
        /// </summary>
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public decimal QuantidadeDel { get => quantidadeDel; set { quantidadeDel = value; QuantidadeDelegate?.Invoke(this);  RaisePropertyChanged(); } }

        /// <summary>
        /// A null Produto gives " - ".
        /// </summary>
        public override string ToStr => $"{Produto?.Codigo} - {Produto?.Descricao}";

        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public string Details
        {
            // Referencia and Grupo are added only when not blank, each followed by a tab. Quantity
            // uses F1, e.g. 2.5 becomes "Qt.: 2.5", and ValorUnitario uses the current culture's
            // currency format, so the culture decides the separators and symbol.
            get
            {
                string detalhes = string.Empty;
                if(!string.IsNullOrWhiteSpace(Produto?.Referencia))
                {
                    detalhes+="Referência: " + Produto.Referencia + "\t";
                }
                if (!string.IsNullOrWhiteSpace(Produto?.Grupo))
                {
                    detalhes += "Grupo: " + Produto.Grupo + "\t";
                }
                detalhes += $"Qt.: {Quantidade.ToString("F1")}       ";
                detalhes += $"{ValorUnitario.ToString("C")}";
                return detalhes;
            }
        }
    }
}
