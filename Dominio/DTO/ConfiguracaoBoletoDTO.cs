/*
 * Sets up boleto issuance for one account and carteira: NossoNumero length and last number,
 * agreement, payment place, remittance counters, document species, layout, instructions and an
 * AdicionaPix flag, displayed as Codigo and Descricao.
 */
using Dominio.Enumerations;

namespace Dominio.DTO;

public class ConfiguracaoBoletoDTO : EntityDTO
{
    public string Descricao { get; set; }
    public ContaBancariaDTO ContaBancaria { get; set; }
    public CarteiraBancariaDTO CarteiraBancaria { get; set; }
    public int TamanhoNossoNumero { get; set; }
    public string Convenio { get; set; }
    public string LocalPagamento { get; set; }
    public int UltimoNumero { get; set; }
    public int UltimoArquivoRemessa { get; set; }
    public int CodigoArquivoRemessa { get; set; }
    public EspecieDocumentoBoleto EspecieDocumentoBoleto { get; set; }
    public LayoutBoleto LayoutBoleto { get; set; }
    public string Instrucoes { get; set; }
    public bool AdicionaPix { get; set; }

    public override string ToStr =>
        $"{Codigo} - {Descricao}";
}
