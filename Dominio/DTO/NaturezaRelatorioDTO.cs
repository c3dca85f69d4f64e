/*
 * Ties a report entity kind to a nature, identified by id and by name.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class NaturezaRelatorioDTO : EntityDTO
    {
        public EntidadeRelatorio? EntidadeRelatorio { get; set; }
        public Guid? IdNatureza { get; set; }
        public string Natureza { get; set; }
    }
}
