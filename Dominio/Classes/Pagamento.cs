/*
 * A single-company payment that groups its ItemPagamento entries in Itens.
 */
using Dominio.ClassesEmpresa;

namespace Dominio.Classes;

public class Pagamento : SingleEmpresaEntity
{
    public ICollection<ItemPagamento> Itens { get; set; }
}
