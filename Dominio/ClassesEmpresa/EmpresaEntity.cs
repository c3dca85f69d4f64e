/*
 * Generic link that pairs an Empresa with any Entity subtype, holding each side both as an id and
 * as a navigation property.
 */
using Dominio.Classes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.ClassesEmpresa;

public class EmpresaEntity<T> where T: Entity
{
    public Guid EmpresaId { get; set; }
    public Empresa Empresa { get; set; }
    public T Entity{ get; set; }
    public Guid EntityId { get; set; }
}
