/*
 * Ties a ContratoDTO to a ClienteDTO for a month and period, with its own due day and a company
 * name as text.
 */
using System;

namespace Dominio.DTO;

public class ContratoClienteDTO : EntityDTO
{
    public ContratoDTO Contrato { get; set; }
    public ClienteDTO Cliente { get; set; }
    public DateTime? Mes { get; set; }
    public DateTime? DataInicio { get; set; }
    public DateTime? DataFinal { get; set; }
    public int DiaVencimento { get; set; }
    public string Empresa { get; set; }
}
