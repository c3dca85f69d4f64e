/*
 * Holds the complementary and fiscal observation texts of a movement.
 */
using System;

namespace Dominio.Classes;

public class ObservacaoMovimento
{
    public Guid Id { get; set; }

    public string Complementar { get; set; }

    public string Fiscal { get; set; }
}
