/*
 * An Entity that holds a single Empresa reference as a navigation property.
 */
using Dominio.Classes;

namespace Dominio.ClassesEmpresa;

public class SingleEmpresaEntity: Entity
{
    public Empresa Empresa { get; set; }
}
