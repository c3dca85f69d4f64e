/*
 * A payment type with its modality, whether it allows change, an optional card nature and its
 * payment forms.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class TipoPagamentoDTO : EntityDTO
    {
        public string Descricao { get; set; }
        public ModalidadePagamento ModalidadePagamento { get; set; }
        public bool Troco { get; set; }
        public NaturezaCartao? NaturezaCartao { get; set; }
        public List<FormaPagamentoDTO> FormasPagamento { get; set; }

        /// <summary>
        /// Utilizado para autocomplete
        /// </summary>
        public override string ToStr
        {
            // For example, Codigo 2 and Descricao Dinheiro give "2 - Dinheiro".
            get
            {
                return $"{Codigo} - {Descricao}";
            }
        }
    }
}
