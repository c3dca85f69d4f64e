/*
 * Maps NFS-e layout versions to explicit values 0 to 7. The numbers rise in the same order as the
 * version labels, from "1.00" to "2.04", so comparing the numbers orders the versions.
 */
using System.ComponentModel;

namespace Dominio.Enumerations;

public enum VersaoNfse
{
    [Description("1.00")]
    ve100 = 0,

    [Description("1.01")]
    ve101 = 1,

    [Description("1.03")]
    ve103 = 2,

    [Description("2.00")]
    ve200 = 3,

    [Description("2.01")]
    ve201 = 4,

    [Description("2.02")]
    ve202 = 5,

    [Description("2.03")]
    ve203 = 6,

    [Description("2.04")]
    ve204 = 7,
}
