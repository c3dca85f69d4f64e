/*
 * Withholding responsibility: Tomador (1) or Intermediario (2); default 0 matches neither.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum ResponsavelRetencao
    {
        Tomador = 1,
        [Description("Intermediário")]
        Intermediario = 2
    }
}
