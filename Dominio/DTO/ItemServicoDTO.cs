/*
 * One product line of a service, with quantity, unit value, surcharge, discount, expenses and a
 * stored total.
 */
namespace Dominio.DTO
{
    public class ItemServicoDTO : EntityDTO
    {
        public ProdutoDTO Produto { get; set; }

        public decimal Quantidade { get; set; }

        public decimal ValorUnitario { get; set; }

        public decimal ValorAcrescimo { get; set; }

        public decimal ValorDesconto { get; set; }

        public decimal ValorDespesas { get; set; }

        public decimal ValorTotal { get; set; }

        /// <summary>
        /// Multiplies only unit value by quantity, e.g. 2 × 40 = 80; surcharges, discounts and
        /// expenses are not applied.
        /// </summary>
        public decimal ValorSubTotal => ValorUnitario * Quantidade;
    }
}
