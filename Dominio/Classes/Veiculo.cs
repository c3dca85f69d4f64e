/*
 * Extends Bem with a single Placa string and adds nothing else.
 */
using Dominio.Attributes;
using Dominio.Enumerations;
using System.ComponentModel.DataAnnotations;

namespace Dominio.Classes;

public class Veiculo : Bem
{
    public string Placa { get; set; }
}
