/*
 * Pairs a FornecedorDTO with a ProdutoDTO under a string Codigo, unlike EntityDTO's numeric one.
 */
using System;

namespace Dominio.DTO
{
    public class FornecedorProdutoDTO
    {
        public Guid Id { get; set; }
        public FornecedorDTO Fornecedor { get; set; }
        public ProdutoDTO Produto { get; set; }
        public string Codigo { get; set; }
    }
}
