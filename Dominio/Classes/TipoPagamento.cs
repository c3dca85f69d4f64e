/*
 * A per-company payment type with its ModalidadePagamento, a Troco flag, an optional card nature,
 * a default flag and the FormaPagamentoTipoPagamento entries linking it to payment forms.
 */
using System.Collections.Generic;
using Dominio.Enumerations;
using Dominio.Interface;

namespace Dominio.Classes;

public class TipoPagamento : EntityEmpresa<TipoPagamento>, IEntityPadrao
{
    public string Descricao { get; set; }
    public ModalidadePagamento ModalidadePagamento { get; set; }
    public bool Troco { get; set; }
    public bool Padrao { get; set; }
    public NaturezaCartao? NaturezaCartao { get; set; }
    public ICollection<FormaPagamentoTipoPagamento> Formas { get; set; }
}
