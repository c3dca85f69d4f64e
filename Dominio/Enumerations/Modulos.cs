/*
 * Lists search targets by kind of person, valued 0 to 4 in order.
 */
namespace Dominio.Enumerations
{
    public enum Modulos
    {
        BuscaUsuario,
        BuscaCliente,
        BuscaFornecedor,
        BuscaSocio,
        BuscaFuncionario,
    }
}
