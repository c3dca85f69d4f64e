/*
 * Lists fiscal document models, each Description opening with the model's code and then its name.
 * The integer behind a member and that code are separate things: values 1 to 30 run in declaration
 * order, while the code in the text follows its own scheme. Converting between them therefore
 * needs the Description, not a cast.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    /// <summary>
    /// Values are explicit, unique and rise in declaration order: 1 to 30, then 55, 57, 58, 59, 60,
    /// 65 and 68.
    /// </summary>
    public enum ModeloDocumentoFiscal
    {
        [Description("01 - Nota Fiscal")]
        NotaFiscal = 1,
        /// <summary>
        /// This is the first member whose value and code differ: the value is 2 but the text shows
        /// 1B. The same gap holds for every member up to 19 except NotaFiscal and
        /// DespachoTransporte.
        /// </summary>
        [Description("1B - Nota Fiscal Avulsa")]
        NotaFiscalAvulsa = 2,
        [Description("02 - Nota Fiscal de Venda a Consumidor")]
        NotaViscalVendaConsumidor = 3,
        [Description("2D - Cupom Fiscal emitido por ECF")]
        CupomFiscalECF = 4,
        [Description("2E - Bilhete de Passagem emitido por ECF")]
        BilhetePassagemECF = 5,
        [Description("04 - Nota Fiscal de Produtor")]
        NotaFiscalProdutor = 6,
        [Description("06 - Nota Fiscal/Conta de Energia Elétrica")]
        NotaFiscalEnergia = 7,
        [Description("07 - Nota Fiscal de Serviço de Transporte")]
        NotaFiscalTransporte = 8,
        [Description("08 - Conhecimento de Transporte Rodoviário de Cargas")]
        ConhecimentoTransporteRodoviarioCargas = 9,
        [Description("8B - Conhecimento de Transporte de Cargas Avulso")]
        ConhecimentoTransporteCargasAvulso = 10,
        [Description("09 - Conhecimento de Transporte Aquaviário de Cargas")]
        ConhecimentoTransporteAquaviarioCargas = 11,
        [Description("10 - Conhecimento Aéreo")]
        ConhecimentoAereo = 12,
        [Description("11 - Conhecimento de Transporte Ferroviário de Cargas")]
        ConhecimentoTransporteFerroviario = 13,
        [Description("13 - Bilhete de Passagem Rodoviário")]
        BilhetePassagemRodoviario = 14,
        [Description("14 - Bilhete de Passagem Aquaviário")]
        BilhetePassagemAquaviario = 15,
        [Description("15 - Bilhete de Passagem e Nota de Bagagem")]
        BilhetePassagemNotaBagagem = 16,
        /// <summary>
        /// Value 17 and text 17 agree here, yet the next member is 18 while showing 16, so the
        /// codes in the texts do not rise steadily around this point.
        /// </summary>
        [Description("17 - Despacho de Transporte")]
        DespachoTransporte = 17,
        [Description("16 - Bilhete de Passagem Ferroviário")]
        BilhetePassagemFerroviario = 18,
        [Description("18 - Resumo de Movimento Diário")]
        ResumoMovimentoDiario = 19,
        /// <summary>
        /// From here to 30, each value equals the code in its text; for example, OrdemColetaCargas
        /// is 20 and shows 20.
        /// </summary>
        [Description("20 - Ordem de Coleta de Cargas")]
        OrdemColetaCargas = 20,
        [Description("21 - Nota Fiscal de Serviço de Comunicação")]
        NotaFiscalServicoComunicacao = 21,
        [Description("22 - Nota Fiscal de Serviço de Telecomunicação")]
        NotaFiscalServicoTelecomunicacao = 22,
        [Description("23 - GNRE")]
        GNRE = 23,
        [Description("24 - Autorização de Carregamento e Transporte")]
        AutorizacaoCarregamentoTransporte = 24,
        [Description("25 - Manifesto de Carga")]
        ManifestoCarga = 25,
        [Description("26 - Conhecimento de Transporte Multimodal de Cargas")]
        ConhecimentoTransporteMultimodalCargas = 26,
        [Description("27 - Nota Fiscal de Transporte Ferroviário de Cargas")]
        NotaFiscalTransporteFerroviarioCargas = 27,
        [Description("28 - Nota Fiscal/Conta de Fornecimento de Gás Canalizado")]
        NotaFiscalFornecimentoGas = 28,
        [Description("29 - Nota Fiscal/Conta de Fornecimento de Água Canalizada")]
        NotaFiscalFornecimentoAgua = 29,
        [Description("30 - Bilhete/Recibo do Passageiro")]
        BilhetePassageiro = 30,
        /// <summary>
        /// From NFe on, values jump to the code itself, 55, so 31 to 54 and the gaps between the
        /// later codes have no member.
        /// </summary>
        [Description("55 - Nota Fiscal Eletrônica")]
        NFe = 55,
        [Description("57 - Conhecimento de Transporte Eletrônico – CT-e")]
        CTe = 57,
        [Description("58 - Manifesto Eletrônico de Documentos Fiscais – MDF-e")]
        MDFe = 58,
        [Description("59 - Cupom Fiscal Eletrônico – CF-e")]
        CFe = 59,
        [Description("60 - Cupom Fiscal Eletrônico CF-e-ECF")]
        CFeECF = 60,
        [Description("65 - Nota Fiscal Eletrônica ao Consumidor Final – NFC-e")]
        NFCe = 65,
        [Description("68 - Conhecimento de transporte eletrônico para outros serviços - CTeOS")]
        CTeOS = 68
    }
}
