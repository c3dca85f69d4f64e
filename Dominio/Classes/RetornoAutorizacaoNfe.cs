using Dominio.Enumerations;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.Classes
{
    /// <summary>
    /// Authorization response from the invoice web service. The field names follow the service XML
    /// tags.
    /// </summary>
    public class RetornoAutorizacaoNfe
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Código do status da resposta do serviço de autorização.
        /// </summary>
        public int? cStat { get; set; }
        /// <summary>
        /// Descrição literal do status da resposta do serviço de autorização.
        /// </summary>
        public string xMotivo { get; set; }
        /// <summary>
        /// Versão do aplicativo do Web Service.
        /// </summary>
        public string verAplic { get; set; }
        /// <summary>
        /// Chave de acesso da NF-e.
        /// </summary>
        public string chNFe { get; set; }
        /// <summary>
        /// Resumo Digest Value da Nfe (cálculo realizado pelo algoritmo hash SHA-1, conforme padrão
        /// da norma FIPS 180-2, em Base64)
        /// </summary>
        public string digVal { get; set; }
        /// <summary>
        /// Número do Protocolo de Autorização de Uso.
        /// </summary> 
        public string nProt { get; set; }
        /// <summary>
        /// Número do recibo do lote recebido.
        /// </summary> 
        public string nRec { get; set; }
        /// <summary>
        /// Data e hora da geração da mensagem de retorno.
        /// </summary>
        public DateTime? dhRecbto { get; set; }
    }
}
