/*
 * Declares JurosMoraDelegate, a delegate type that takes no arguments and returns nothing.
 */
using Dominio.Classes;

namespace Dominio.DTO;

public delegate void JurosMoraDelegate();
