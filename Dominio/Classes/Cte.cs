/*
 * Holds only a Guid key and is referenced from MovimentoFiscal alongside Nfe.
 */
namespace Dominio.Classes;

public class Cte
{
    public Guid Id { get; set; }
}
