/*
 * Per-company table with number, status and capacity, and its openings recorded as MovimentoMesa
 * entries.
 */
using Dominio.ClassesEmpresa;
using Dominio.Enumerations;

namespace Dominio.Classes;

public class Mesa : SingleEmpresaEntity
{
    public int Numero { get; set; }

    public StatusMesa StatusMesa { get; set; }

    public int Capacidade { get; set; }

    public ICollection<MovimentoMesa> MovimentosMesa { get; set; }
}
