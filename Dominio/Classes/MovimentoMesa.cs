/*
 * One opening of a Mesa, with optional opening and closing times, its orders, movement and
 * payment.
 */
namespace Dominio.Classes;

public class MovimentoMesa
{
    public Guid Id { get; set; }

    public DateTime? Abertura { get; set; }

    public DateTime? Fechamento { get; set; }

    public Mesa Mesa { get; set; }

    public ICollection<Pedido> Pedidos { get; set; }

    public Movimento Movimento { get; set; }
    public Pagamento Pagamento { get; set; }
}
