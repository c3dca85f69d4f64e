/*
 * Transfer shape of a financial title: nature, issue date, cancel flag for ICancellableDTO, issuer
 * and recipient, payment form, optional asset, interest, late fee and value, its item lines and
 * boletos, an origin item, and links to a Movimento and a Servico.
 */
using Dominio.Enumerations;
using Dominio.Interface;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    public class TituloDTO : EntityDTO, ICancellableDTO
    {
        public TituloDTO()
        {
            // DateTime.Today carries today's date at midnight, so a new title defaults to the
            // current day until a caller overwrites it.
            DataEmissao = DateTime.Today;
        }

        public NaturezaTituloDTO Natureza { get; set; }
        public bool Cancelado { get; set; } = false;
        public DateTime? DataEmissao { get; set; }

        public PessoaDTO Emitente { get; set; }
        public PessoaDTO Destinatario { get; set; }

        public FormaPagamentoDTO FormaPagamento { get; set; }

        public BemDTO Bem { get; set; }

        public decimal Juros { get; set; } = 0;
        public decimal Mora { get; set; } = 0;
        public string Observacoes { get; set; }
        public decimal Valor { get; set; } = 0;

        public ItemTituloDTO ItemTituloOrigem { get; set; }

        public MovimentoDTO Movimento { get; set; }
        public ServicoDTO Servico { get; set; }

        public List<ItemTituloDTO> ItemTitulos { get; set; }
        public List<BoletoDTO> Boletos { get; set; }
    }
}
