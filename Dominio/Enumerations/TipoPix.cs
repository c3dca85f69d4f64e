/*
 * Pix kind: Estatico (0, default) or Dinamico (1).
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum TipoPix
    {
        [Description("Estático")]
        Estatico = 0,
        [Description("Dinâmico")]
        Dinamico = 1
    }
}
