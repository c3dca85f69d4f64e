/*
 * A Pessoa subtype mapped to its own Parceiro table that adds no members.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.Classes;

[Table("Parceiro")]
public class Parceiro : Pessoa
{
}
