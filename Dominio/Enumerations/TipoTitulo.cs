/*
 * Title direction: Apagar (0, the default) or Areceber (1).
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum TipoTitulo
    {
        [Description("À Pagar")]
        Apagar,
        [Description("À Receber")]
        Areceber
    }
}
