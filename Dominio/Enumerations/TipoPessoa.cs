/*
 * Person kinds 0 to 6; unlike TipoEntidade, it adds Usuario.
 */
namespace Dominio.Enumerations
{
    public enum TipoPessoa
    {
        Cliente,
        Fornecedor,
        Funcionario,
        Socio,
        Empresa,
        Administradora,
        Usuario
    }
}
