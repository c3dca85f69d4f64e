/*
 * Holds an optional sale id and the point-of-sale sale type.
 */
using Dominio.Enumerations;
using System.ComponentModel.DataAnnotations;

namespace Dominio.Info
{
    public class VendaInfo
    {
        public Guid? Id { get; set; }
        public TipoVendaPdv TipoVenda { get; set; }

        public VendaInfo() { }
    }
}
