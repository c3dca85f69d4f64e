using Dominio.Enumerations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.Classes
{
    /// <summary>
    /// Electronic invoice data, together with the last authority response kept on the invoice
    /// itself.
    /// </summary>
    public class Nfe
    {
        #region Propriedades

        public Guid Id { get; set; }

        /// <summary>
        /// Número da NFC-e
        /// </summary>
        public int Numero { get; set; }

        /// <summary>
        /// Event sequence counter for this key. Each new event, such as a correction or a
        /// cancellation, must use the next value.
        /// </summary>
        public int SequenciaEvento { get; set; }

        /// <summary>
        /// Chave de identificação da NFe-e
        /// </summary>
        public string Chave { get; set; }

        /// <summary>
        /// Data e hora de entrada no modo de contingência
        /// </summary>
        public DateTime? DataContingencia { get; set; }

        /// <summary>
        /// Justificativa da contingência
        /// </summary>
        public string JustificativaContingencia { get; set; }

        /// <summary>
        /// Identificador de local de destino da operação
        /// </summary>
        public IdentificadorLocalDestinoOperacao? IdentificadorLocalDestinoOperacao { get; set; }

        /// <summary>
        /// Versão do XML da NFe
        /// </summary>
        public VersaoNfe VersaoNfe { get; set; }


        /// <summary>
        /// Indicador de pagamento
        /// </summary>
        /// <remarks>
        /// Campo chamado de indicador de forma de pagamento do componente NFC-e.
        ///</remarks>
        public IndicadorPagamento? IndicadorPagamento { get; set; }

        /// <summary>
        /// Finalidade de emissão da NFe
        /// </summary> 
        public FinalidadeEmissaoNfe FinalidadeEmissaoNfe { get; set; }


        /// <summary>
        /// Identificação do ambiente
        /// </summary> 
        public IdentificacaoAmbiente IdentificacaoAmbiente { get; set; }

        /// <summary>
        /// Tipo de emissão da NFe
        /// </summary> 
        public TipoEmissaoNfe TipoEmissaoNfe { get; set; }

        /// <summary>
        /// Indicador de presença do comprador
        /// </summary> 
        public IndicadorPresencaComprador? IndicadorPresencaComprador { get; set; }

        /// <summary>
        /// Processo/Tipo de emissão da NFe
        /// </summary>
        public ProcessoEmissaoNfe ProcessoEmissaoNfe { get; set; }

        /// <summary>
        /// Formato de impressão do Danfe
        /// </summary>
        public FormatoImpressaoDanfe FormatoImpressaoDanfe { get; set; }


        /// <summary>
        /// Indicador da operação de venda presencial
        /// </summary>
        /// <remarks>
        /// Em NFC-e obrigatório se tipo NFE for CFe
        /// opcional para os demais casos
        /// </remarks>
        public OperacaoConsumidor? OperacaoConsumidor { get; set; }


        /// <summary>
        /// Regime tributário do Emitente
        /// </summary> 
        public CodigoRegimeTributario RegimeTributario { get; set; }

        /// <summary>
        /// Modelo do documento fiscal
        /// </summary> 
        public ModeloDocumentoFiscal ModeloDocumento { get; set; }

        /// <summary>
        /// Número do protocolo de autorização
        /// </summary>
        public string NumeroProtocolo { get; set; }

        /// <summary>
        /// Número do recebimento da nota
        /// </summary>
        public string NumeroRecebimento { get; set; }

        /// <summary>
        /// QRCode
        /// </summary>
        public string QrCode { get; set; }

        /// <summary>
        /// Link de consulta da NFC-e
        /// </summary>
        public string LinkConsulta { get; set; }

        /// <summary>
        /// Data do cancelamento
        /// </summary>
        public DateTime? DataCancelamento { get; set; }

        /// <summary>
        /// Justificativa do cancelamento
        /// </summary>
        public string JustificativaCancelamento { get; set; }

        /// <summary>
        /// Código de Barras adicional de suporte avançado para leitura
        /// </summary>
        public string CodigoBarrasAdicional { get; set; }

        /// <summary>
        /// Código de status do retorno da mensagem
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// Versão do aplicativo emissor
        /// </summary>
        public string VersaoAplicacao { get; set; }


        /// <summary>
        /// Data da consulta ou da recepção da nota
        /// </summary>
        public DateTime? DataRecebimento { get; set; }

        /// <summary>
        /// Valor de validação da assinatura
        /// </summary>
        /// <remarks>
        /// Nome do campo: Digest Value da NF-e. 
        /// Deve ser preenchido com o valor de hexa constante no xml de resposta após a transmissão do XML com sucesso. 
        /// Número de campos esperados: 28
        /// </remarks>
        public string DigestValue { get; set; }

        /// <summary>
        /// Retorno da nota informando o motivo
        /// </summary>
        public string xMotivo { get; set; }
        #endregion
    }
}
