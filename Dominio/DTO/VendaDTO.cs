/*
 * A point-of-sale sale as sent between layers: optional movement and nature ids, nature name, sale
 * type, date, client, seller name, amounts, budget flag, payment, items and a note.
 */
using Dominio.Enumerations;
using System;
using System.Collections.Generic;

namespace Dominio.DTO
{
    public class VendaDTO : EntityDTO
    {
        public Guid? IdMovimento { get; set; }
        public Guid? IdNatureza { get; set; }
        public string Natureza { get; set; }
        public TipoVendaPdv TipoVenda { get; set; }
        public DateTime? Data { get; set; }
        public ClienteDTO Cliente { get; set; }
        public string Funcionario { get; set; }

        /// <summary>
        /// Amounts start at zero; nothing here derives Valor from the items or from the adjustments
        /// below.
        /// </summary>
        public decimal Valor { get; set; } = 0;
        public decimal Desconto { get; set; } = 0;
        public decimal Acrescimo { get; set; } = 0;
        public decimal Despesas { get; set; } = 0;
        public decimal Frete { get; set; } = 0;

        public bool Orcamento { get; set; }
        public PagamentoDTO Pagamento { get; set; }
        public List<ItemVendaDTO> Itens { get; set; }
        public string Observacao { get; set; }
    }
}
