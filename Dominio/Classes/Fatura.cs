/*
 * Per-company invoice for a Servico on an optional date, linked to client contracts through
 * FaturaContrato.
 */
using Dominio.ClassesEmpresa;

namespace Dominio.Classes;

public class Fatura : SingleEmpresaEntity
{
    public Servico Servico { get; set; } = null!;

    public DateTime? Data { get; set; } = null!;

    public ICollection<FaturaContrato> FaturaContrato { get; set; } = null!;
}
