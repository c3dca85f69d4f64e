/*
 * Entity is the base with Guid key, optional code, status and registration date; EntityEmpresa<T>
 * adds the collection linking T to companies.
 */
using Dominio.ClassesEmpresa;
using Dominio.Enumerations;

namespace Dominio.Classes;

public class Entity
{
    public Guid Id { get; set; }

    public long? Codigo { get; set; }

    public Status? Status { get; set; }

    public DateTime? DataCadastro { get; set; }
}

public class EntityEmpresa<T> : Entity where T : Entity
{
    public ICollection<EmpresaEntity<T>> EmpresasEntity { get; set; } = null!;
}
