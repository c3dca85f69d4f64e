/*
 * Names the QR code version. Its one member, V200, is 0 and labelled "2.00".
 */
using System.ComponentModel;

namespace Dominio.Enumerations;

public enum VersaoQrCode
{
    [Description("2.00")]
    V200 = 0,
}
