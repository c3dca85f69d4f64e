/*
 * Single opening of a table, from Abertura to Fechamento. It holds the orders, the resulting
 * movement and the payment.
 */
namespace Dominio.DTO
{
    public class MovimentoMesaDTO : EntityDTO
    {
        public DateTime? Abertura { get; set; }
        public DateTime? Fechamento { get; set; }
        public List<PedidoDTO> Pedidos { get; set; }
        public MovimentoDTO Movimento { get; set; }
        public PagamentoDTO Pagamento { get; set; }
    }
}
