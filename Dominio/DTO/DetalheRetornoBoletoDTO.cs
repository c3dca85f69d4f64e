/*
 * Records one boleto return entry: paid amount, credit date, collection fee, and interest plus
 * fine, tied to its BoletoDTO.
 */
using System;

namespace Dominio.DTO;

public class DetalheRetornoBoletoDTO : EntityDTO
{
    public string Descricao { get; set; }
    public BoletoDTO Boleto { get; set; }
    public decimal ValorPago { get; set; }
    public DateTime? DataCredito { get; set; }
    public decimal TarifaCobranca { get; set; }
    public decimal JurosMulta { get; set; }
}
