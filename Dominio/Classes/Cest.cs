/*
 * A CEST code with its description, linked to one Ncm entry.
 */
namespace Dominio.Classes
{
    public class Cest : Entity
    {
        public string CodigoCest { get; set; }
        public string Descricao { get; set; }

        public Ncm Ncm { get; set; }
    }
}
