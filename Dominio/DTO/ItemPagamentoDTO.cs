/*
 * One payment entry: its FormaPagamento and TipoPagamento, an optional TituloDTO, and the card,
 * Pix account, Carteira or corporate card used. It also holds change, surcharge, discount, value,
 * card authorization code, cancellation flag and installments.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    public class ItemPagamentoDTO : EntityDTO
    {
        public FormaPagamentoDTO FormaPagamento { get; set; }

        public TipoPagamentoDTO TipoPagamento { get; set; }

        public TituloDTO Titulo { get; set; }

        /// <summary>
        /// These three start null explicitly, which matches the default for reference properties.
        /// </summary>
        public CartaoDTO Cartao { get; set; } = null;
        public ContaBancariaDTO ContaBancariaPix { get; set; } = null;
        public CarteiraDTO Carteira { get; set; } = null;

        public ItemCartaoCorporativoDTO CartaoCorporativo { get; set; }

        public decimal Troco { get; set; }

        public decimal Acrescimo { get; set; }

        public decimal Desconto { get; set; }

        public decimal Valor { get; set; }
        public string CodigoAutorizacaoCartao { get; set; }

        public bool Cancelado { get; set; }

        public List<ParcelaDTO> Parcelas { get; set; }

        /// <summary>
        /// Both serializers leave Bem out of JSON.
        /// </summary>
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public BemDTO Bem { get; set; }
    }
}
