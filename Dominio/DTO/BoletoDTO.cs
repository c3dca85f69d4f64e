/*
 * Represents one boleto for an ItemTitulo under a ConfiguracaoBoleto, with its digitable and
 * barcode lines, NossoNumero, amount, recipient, company and remittance state.
 */
using System;

namespace Dominio.DTO;

public class BoletoDTO : EntityDTO
{
    public ItemTituloDTO ItemTitulo { get; set; }
    public ConfiguracaoBoletoDTO ConfiguracaoBoleto { get; set; }
    public string LinhaDigitavel { get; set; }
    public string CodigoBarras { get; set; }
    public string NossoNumero { get; set; }
    /// <summary>
    /// Read together with RemessaGerada, which marks whether a remittance was generated for this
    /// boleto.
    /// </summary>
    public int NumeroRemessa { get; set; }
    public bool RemessaGerada { get; set; }
    public decimal Valor { get; set; }
    public DateTime? DataProcessamento { get; set; }
    public string EmailDestinatario { get; set; }
    public PessoaDTO Destinatario { get; set; }
    public Guid? IdEmpresa { get; set; }
}
