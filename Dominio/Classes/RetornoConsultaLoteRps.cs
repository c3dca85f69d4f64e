/*
 * Holds the reply to an RPS lot query: the optional lot situation and the returned message.
 */
using Dominio.Enumerations;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.Classes
{
    public class RetornoConsultaLoteRps 
    {
        public Guid Id { get; set; }
        public SituacaoLoteRps? SituacaoLoteRps { get; set; }
        public string MensagemRetorno { get; set; }
    }
}
