/*
 * A CFOP code and its description, kept as a shared Entity.
 */
namespace Dominio.Classes
{
    public class Cfop : Entity
    {
        public string CodigoCfop { get; set; }
        public string Descricao { get; set; }
    }
}
