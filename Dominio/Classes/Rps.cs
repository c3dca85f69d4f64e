using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.Classes;

/// <summary>
/// Provisional service receipt that is turned into an Nfse. Serie and Numero are stored as strings.
/// </summary>
public class Rps
{
    public Guid Id { get; set; }
    /// <summary>
    /// Chave da RPS.
    /// </summary>
    public string Serie { get; set; }
    /// <summary>
    /// Preenchido pelo ACBrNFSerX.
    /// </summary>
    public string Numero { get; set; }
}
