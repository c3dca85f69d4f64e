/*
 * A bank entry holding its description and bank code as strings.
 */
using System.Text.Json.Serialization;

namespace Dominio.Classes
{
    public class Banco : Entity
    {
        public string Descricao { get; set; }
        public string CodigoBanco { get; set; }
    }
}
