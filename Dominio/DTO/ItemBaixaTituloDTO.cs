/*
 * Records one baixa of an ItemTituloDTO: its TipoBaixa, amount, date and the
 * LancamentoFinanceiroDTO involved. Cancelado flags a cancelled baixa, and the class also
 * implements ICancellableDTO.
 */
using Dominio.Enumerations;
using Dominio.Interface;
using System;
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    public class ItemBaixaTituloDTO : EntityDTO, ICancellableDTO
    {
        public TipoBaixa? TipoBaixa { get; set; }

        public ItemTituloDTO ItemTitulo { get; set; }

        public LancamentoFinanceiroDTO LancamentoFinanceiro { get; set; }
        
        public decimal ValorBaixa { get; set; }
        
        public bool Cancelado { get; set; }
        
        public DateTime? DataBaixa { get; set; }
    }
}
