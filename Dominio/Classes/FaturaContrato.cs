/*
 * Join entity pairing a Fatura with a ContratoCliente, exposing both navigations and their Guid
 * keys.
 */
namespace Dominio.Classes;

public class FaturaContrato
{
    public Fatura Fatura { get; set; } = null!;

    public Guid FaturaId { get; set; }

    public ContratoCliente ContratoCliente { get; set; } = null!;

    public Guid ContratoClienteId { get; set; }
}
