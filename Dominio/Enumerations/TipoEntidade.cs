/*
 * Entity kinds numbered 0 to 5; Funcionario and Socio carry accented display texts.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum TipoEntidade
    {
        Cliente = 0,
        Fornecedor = 1,
        [Description("Funcionário")]
        Funcionario = 2,
        [Description("Sócio")]
        Socio = 3,
        Empresa = 4,
        Administradora = 5
    }
}
