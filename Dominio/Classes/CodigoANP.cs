/*
 * An ANP code and its description, kept as a shared Entity.
 */
namespace Dominio.Classes
{
    public class CodigoANP : Entity
    {
        public string CodigoAnp { get; set; }
        public string Descricao { get; set; }
    }
}
