/*
 * Join entity pairing one Complemento with one Produto, each side held as Guid key and navigation.
 */
using System;

namespace Dominio.Classes
{
    public class ComplementoProduto
    {
        public Guid ComplementoId { get; set; }
        public Complemento Complemento { get; set; }
        public Guid ProdutoId { get; set; }
        public Produto Produto { get; set; }
    }
}
