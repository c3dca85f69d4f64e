using Dominio.ClassesEmpresa;
using Dominio.Enumerations;
using System;

namespace Dominio.Classes
{
    /// <summary>
    /// Result of a distribution query for one company. The ultNSU value is kept and sent in the
    /// next query.
    /// </summary>
    public class RetornoNfeDistDFe
    {
        public Guid Id { get; set; }
        public Empresa Empresa { get; set; }
        /// <summary>
        /// Código do status da resposta do serviço de consulta de informações.
        /// </summary>
        public int? cStat { get; set; }
        /// <summary>
        /// Versão do aplicativo do Web Service.
        /// </summary>
        public string verAplic { get; set; }
        /// <summary>
        /// Data e hora da resposta.
        /// </summary>
        public DateTime? dhResp { get; set; }
        /// <summary>
        /// Descrição literal do status da resposta do serviço de consulta de informações.
        /// </summary>
        public string xMotivo { get; set; }
        /// <summary>
        /// Último Número Sequencial (marcador)
        /// </summary>
        public long ultNSU { get; set; }
        
        /// <summary>
        /// Número sequencial máximo disponível na base de dados do AN.
        /// </summary>
        public long maxNSU { get; set; }
    }
}
