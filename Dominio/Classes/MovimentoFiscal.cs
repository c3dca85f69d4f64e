/*
 * Fiscal part of a movement: series, document model and issuer tax regime, the Nfe and Cte
 * documents, ICMS, PIS, COFINS and IPI totals, observation, approximate tax total and transport.
 */
using Dominio.Enumerations;
using System;

namespace Dominio.Classes;

public class MovimentoFiscal
{
	public Guid Id { get; set; }
	public int Serie { get; set; }

	public ModeloDocumentoFiscal ModeloDocumentoFiscal { get; set; }
    public CodigoRegimeTributario RegimeTributarioEmitente { get; set; }

	public Nfe Nfe { get; set; } = null!;

    public Cte Cte { get; set; } = null!;
    
    public ICMSTotal ICMSTotal { get; set; } = null!;
    
    public PISTotal PISTotal { get; set; } = null!;

    public COFINSTotal COFINSTotal { get; set; } = null!;

    public IPITotal IPITotal { get; set; } = null!;

    public ObservacaoMovimento ObservacaoMovimento { get; set; } = null!;

    public decimal ValorTotalTributos { get; set; } //Cálculo de aproximações de tributos

    public Transporte Transporte { get; set; } = null!;
}
