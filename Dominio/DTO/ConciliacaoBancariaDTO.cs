/*
 * Records a bank account balance at a date; both values are nullable, so either may be unset.
 */
using System;

namespace Dominio.DTO;

public class ConciliacaoBancariaDTO : EntityDTO
{
    public ContaBancariaDTO ContaBancaria { get; set; }
    public DateTime? Data { get; set; }
    public decimal? Saldo { get; set; }
}
