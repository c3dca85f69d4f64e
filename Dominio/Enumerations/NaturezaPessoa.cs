/*
 * Fisica, Juridica or Publica, implicitly 0 to 2, each with an accented display text.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum NaturezaPessoa
    {
        [Description("Física")]
        Fisica,
        [Description("Jurídica")]
        Juridica,
        [Description("Pública")]
        Publica
    }
}
