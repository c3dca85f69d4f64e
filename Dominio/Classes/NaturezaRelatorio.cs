/*
 * Links a Relatorio to a natureza, stored as an optional id plus text rather than as an entity
 * reference.
 */
using System;
using Dominio.Enumerations;

namespace Dominio.Classes;

public class NaturezaRelatorio 
{
    public Guid Id { get; set; }
    public Relatorio Relatorio { get; set; }
    public EntidadeRelatorio? EntidadeRelatorio { get; set; }
    public Guid? IdNatureza { get; set; }
    public string Natureza { get; set; }
}
