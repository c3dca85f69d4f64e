/*
 * A company-scoped wallet holding only a description.
 */
using Dominio.ClassesEmpresa;

namespace Dominio.Classes
{
    public class Carteira : SingleEmpresaEntity
    {
        public string Descricao { get; set; }
    }
}
