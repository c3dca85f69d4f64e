using Dominio.Enumerations;
using Dominio.Interface;

namespace Dominio.DTO
{
    /// <summary>
    /// Stock entry or exit for a single item. Cancelled entries are kept and flagged rather than
    /// removed.
    /// </summary>
    public class MovimentoEstoqueDTO : EntityDTO, ICancellableDTO
    {
        public DateTime? DataMovimento { get; set; }

        /// <summary>
        /// Utilizado para montar movimentos nas janelas de cadastro de movimentos. 
        /// </summary>
        public ItemEstoqueDTO ItemEstoque { get; set; }
        /// <summary>
        /// Natureza (E)- Entrada, (S)- Saída
        /// </summary>
        public NaturezaMovimento? Natureza { get; set; }
        /// <summary>
        /// Quantidade do bem vendido/comprado/baixado, etc.
        /// </summary>
        public decimal Quantidade { get; set; }
        /// <summary>
        /// Cancelado (S/N)
        /// </summary>
        public bool Cancelado { get; set; }
        /// <summary>
        /// Links back to the originating movement by code and by id.
        /// </summary>
        public long? CodigoMovimento { get; set; }
        public Guid? IdMovimento { get; set; }
    }
}
