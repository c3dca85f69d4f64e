/*
 * Records one NFS-e: its number, verification code, rate and optional ISS settings, and a cancel
 * flag. It also holds references to the intermediary, the CNAE, the municipal activity, the Rps,
 * and the replies to the lot send and the lot query.
 */
using Dominio.Enumerations;

namespace Dominio.Classes;

public class Nfse
{
    #region Propriedades

    public Guid Id { get; set; }

    public string Numero { get; set; }

    public string CodigoVerificacao { get; set; }

    /// <summary>
    /// This is a plain decimal rate with no range check in this class.
    /// </summary>
    public decimal Aliquota { get; set; }

    public ExigibilidadeIss? ExigibilidadeIss { get; set; }

    public IssRetido? IssRetido { get; set; }

    public ResponsavelRetencao? ResponsavelRetencao { get; set; }

    public IntermediarioNfse IntermediarioNfse { get; set; }

    public Cnae Cnae { get; set; }

    public AtividadeMunicipio AtividadeMunicipio { get; set; }

    public RetornoEnvioLoteRps RetornoEnvioLoteRps { get; set; }

    public RetornoConsultaLoteRps RetornoConsultaLoteRps { get; set; }

    public Rps Rps { get; set; }
    public bool Cancelada { get; set; }
    #endregion
}
