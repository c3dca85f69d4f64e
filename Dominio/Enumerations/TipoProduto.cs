/*
 * Lists product kinds for classification, each with a Portuguese display text.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    /// <summary>
    /// Values 0 to 10 are consecutive and Outras jumps to 99, so 11 to 98 match no member;
    /// MercadoriaParaRevenda is the default.
    /// </summary>
    public enum TipoProduto
    {
        [Description("Mercadoria para Revenda")]
        MercadoriaParaRevenda = 0,
        [Description("Matéria Prima")]
        MateriaPrima = 1,
        [Description("Embalagem")]
        Embalagem = 2,
        [Description("Produto em Processo")]
        ProdutoEmProcesso = 3,
        [Description("Produto Acabado")]
        ProdutoAcabado = 4,
        [Description("SubProduto")]
        SubProduto = 5,
        [Description("Produto Intermediário")]
        ProdutoIntermediario = 6,
        [Description("Material de Uso e Consumo")]
        MaterialUsoConsumo = 7,
        [Description("Ativo Imobilizado")]
        AtivoImobilizado = 8,
        [Description("Serviço")]
        Servico = 9,
        [Description("Outros Insumos")]
        OutrosInsumos = 10,
        [Description("Outras")]
        Outras = 99
    }
}
