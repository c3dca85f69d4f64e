/*
 * Holds the IPI data of one item: CST, tax type, optional EnquadramentoIPI, rate, base and value,
 * substituted rate and value, and Outras and Isentas. ItemMovimentoFiscalDTO creates one by
 * default.
 */
using Dominio.Enumerations;
using System;

namespace Dominio.DTO
{
    public class IpiDTO
    {
        public Guid Id { get; set; }
        public CstIPI Cst { get; set; }
        public TipoTributacaoIpi TipoTributacaoIpi { get; set; }
        public EnquadramentoIPI? EnquadramentoIPI { get; set; }
        public decimal Percentual { get; set; }
        public decimal Valor { get; set; }
        public decimal PercentualSubstituido { get; set; }
        public decimal ValorSubstituido { get; set; }
        public decimal BaseCalculo { get; set; }
        public decimal Outras { get; set; }
        public decimal Isentas { get; set; }

    }
}
