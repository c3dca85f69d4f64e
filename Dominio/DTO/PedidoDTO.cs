/*
 * Records one ordered product line with its complements, staff member and kitchen-printed flag.
 * Valor, ValorUnitario and Quantidade are stored separately; nothing here keeps Valor equal to
 * their product.
 */
using Dominio.Interface;

namespace Dominio.DTO
{
    public class PedidoDTO : EntityDTO, ICancellableDTO
    {
        public DateTime? Hora { get; set; }
        public ItemEstoqueDTO Produto { get; set; }
        public FuncionarioDTO Funcionario { get; set; }
        public List<ItemComplementoDTO> ItensComplemento { get; set; }
        public bool Cancelado { get; set; }
        public string Observacao { get; set; }
        public bool ImpressoCozinha { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
    }
}
