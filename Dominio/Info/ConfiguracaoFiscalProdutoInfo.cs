/*
 * Groups optional product ids, an optional fiscal configuration id and a SearchProdutoInfo.
 */
using Dominio.DTO;

namespace Dominio.Info;

public class ConfiguracaoFiscalProdutoInfo
{
    public List<Guid>? Produtos { get; set; }
    public Guid? ConfiguracaoFiscal { get; set; }
    public SearchProdutoInfo? SearchProdutoInfo { get; set; }
}
