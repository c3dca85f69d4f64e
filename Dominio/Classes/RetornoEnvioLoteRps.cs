/*
 * Holds the reply to sending an RPS lot: the lot number, the optional receipt date and the
 * protocol.
 */
using Dominio.Enumerations;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dominio.Classes
{
    public class RetornoEnvioLoteRps 
    {
        public Guid Id { get; set; }
        public int NumeroLote { get; set; }
        public DateTime? DataRecebimento { get; set; }
        public string Protocolo { get; set; }
    }
}
