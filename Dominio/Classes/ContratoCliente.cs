/*
 * Links one client to one contract with its own status, optional start and end dates and due day,
 * and gathers the invoices raised for that pairing through FaturaContrato.
 */
using Dominio.Enumerations;

namespace Dominio.Classes;

public class ContratoCliente
{
    public Guid Id { get; set; }

    public Contrato Contrato { get; set; } = null!;

    public Guid ContratoId { get; set; }

    public Cliente Cliente { get; set; } = null!;

    public Guid ClienteId { get; set; }

    public Status Status { get; set; }

    public DateTime? DataInicio { get; set; } = null!;

    public DateTime? DataFinal { get; set; } = null!;

    public int DiaVencimento { get; set; }

    public ICollection<FaturaContrato> FaturaContrato { get; set; } = null!;
}
