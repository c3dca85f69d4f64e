/*
 * Names the NF-e layout version. Its one member, V400, is 0 and labelled "4.00".
 */
using System.ComponentModel;

namespace Dominio.Enumerations;

public enum VersaoNfe
{
    [Description("4.00")]
    V400 = 0,
}
