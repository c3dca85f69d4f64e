/*
 * A join record that attaches a Titulo to a CartaoCorporativo.
 */
using System;

namespace Dominio.Classes;

public class TituloCartaoCorporativo 
{
    public Guid Id { get; set; }
    public CartaoCorporativo CartaoCorporativo { get; set; }
    public Titulo Titulo { get; set; }
}
