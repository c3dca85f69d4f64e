/*
 * Stores an NF-e event reply in fields named after the response tags (chNFe, cOrgao, cStat,
 * dhRegEvento, nProt, nSeqEvento, tpAmb, tpEvento, xEvento, xMotivo) plus the recipient CNPJ, CPF
 * and email.
 */
using Dominio.Enumerations;
using System;
using System.ComponentModel.DataAnnotations.Schema;


namespace Dominio.Classes
{
    public class RetornoEventoNfe 
    {
        public Guid Id { get; set; }
        public string chNFe { get; set; }
        public string cOrgao { get; set; }
        /// <summary>
        /// This is nullable, so a reply without a status leaves it unset rather than zero.
        /// </summary>
        public int? cStat { get; set; }
        public DateTime? dhRegEvento { get; set; }
        public string nProt { get; set; }
        public int? nSeqEvento { get; set; }
        public IdentificacaoAmbiente? tpAmb { get; set; }
        public int? tpEvento { get; set; }
        public string verAplic { get; set; }
        public string xEvento { get; set; }
        public string xMotivo { get; set; }
        public string CNPJDest { get; set; }
        public string CPFDest { get; set; }
        public string emailDest { get; set; }
    }
}
