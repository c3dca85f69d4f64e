/*
 * Identifies an RPS by series and number, both kept as text.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.DTO
{
    public class RpsDTO: EntityDTO
    {
        public string Serie { get; set; }
        public string Numero { get; set; }
    }
}
