/*
 * A company-scoped contract: billing and due day numbers, the service nature and product billed,
 * payment form and type, interest, late fee and value amounts, notes, and the clients bound
 * through ContratoCliente.
 */
using Dominio.ClassesEmpresa;
using System.Collections.Generic;

namespace Dominio.Classes
{
    public class Contrato : SingleEmpresaEntity
    {
        public ICollection<ContratoCliente> ContratoCliente { get; set; }
        public string Descricao { get; set; }
        public int DiaFatura { get; set; }
        public int DiaVencimento { get; set; }
        public NaturezaServico NaturezaServico { get; set; }
        public Produto Produto { get; set; }
        public FormaPagamento FormaPagamento { get; set; }
        public TipoPagamento TipoPagamento { get; set; }
        public decimal Juros { get; set; }
        public decimal Mora { get; set; }
        public decimal Valor { get; set; }
        public string Observacoes { get; set; }
    }
}
