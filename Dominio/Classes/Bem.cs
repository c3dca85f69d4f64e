/*
 * A company-scoped asset with a description and a TipoBem kind.
 */
using Dominio.ClassesEmpresa;
using Dominio.Enumerations;

namespace Dominio.Classes
{
    public class Bem : SingleEmpresaEntity
    {
        public TipoBem TipoBem { get; set; }
        public string Descricao { get; set; }
    }
}
