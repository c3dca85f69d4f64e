/*
 * Line of a sale with quantity, unit price, discount, surcharge and a separately stored total.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class ItemVendaDTO
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public UnidadeMedida Unidade { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal Desconto { get; set; }
        public decimal Acrescimo { get; set; }
        public decimal ValorTotal { get; set; }
        /// <summary>
        /// Derived only from price and quantity, for example 2.5 × 4 = 10. Desconto and Acrescimo
        /// do not affect it, and ValorTotal is not recomputed from it.
        /// </summary>
        public decimal ValorSubTotal { get { return ValorUnitario * Quantidade; } }
    }
}
