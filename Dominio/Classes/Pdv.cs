using Dominio.ClassesEmpresa;

namespace Dominio.Classes;

/// <summary>
/// Representa um ponto de venda físico ou lógico da empresa.
/// </summary>
public class Pdv : SingleEmpresaEntity
{
    /// <summary>
    /// The Carteira and SerieDocumentoFiscal of this terminal decide where cash posts and which
    /// number sequence the terminal uses.
    /// </summary>
    public string Descricao { get; set; }
    public ConfiguracaoPdv ConfiguracaoPdv { get; set; }
    public Carteira Carteira { get; set; }
    public SerieDocumentoFiscal SerieDocumentoFiscal { get; set; }
    /// <summary>
    /// When true, a Caixa must be open on this terminal before it can sell.
    /// </summary>
    public bool ControlaCaixa { get; set; }

    /// <summary>
    /// Identificador único do dispositivo (ex: MAC address, serial).
    /// </summary>
    public string Identifier { get; set; }
}
