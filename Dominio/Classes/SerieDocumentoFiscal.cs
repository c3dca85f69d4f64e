using Dominio.ClassesEmpresa;

namespace Dominio.Classes;

/// <summary>
/// Controla a sequência de numeração de documentos fiscais (NFC-e, NFe, CF-e, etc.).
/// </summary>
public class SerieDocumentoFiscal : SingleEmpresaEntity
{
    /// <summary>
    /// The next document takes UltimoNumero + 1. Concurrent issuers on the same series must
    /// serialize this update to avoid duplicates.
    /// </summary>
    public int Serie { get; set; }

    /// <summary>
    /// Último número utilizado para emissão de documento fiscal nesta série.
    /// </summary>
    public int UltimoNumero { get; set; }
}
