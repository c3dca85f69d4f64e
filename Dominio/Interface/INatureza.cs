/*
 * Requires two string properties, Descricao and DescricaoPdv, that can be read and set.
 */
namespace Dominio.Interface;

public interface INatureza
{
    public string Descricao { get; set; }
    public string DescricaoPdv { get; set; }
}
