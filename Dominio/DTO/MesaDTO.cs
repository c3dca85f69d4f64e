/*
 * Restaurant table with its number, status, seating capacity and current table session.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class MesaDTO : EntityDTO
    {
        public int Numero { get; set; }
        public StatusMesa StatusMesa { get; set; }
        public int Capacidade { get; set; }
        public MovimentoMesaDTO MovimentoMesa { get; set; }
    }
}
