/*
 * Describes a per-company service kind with plain properties: payment, automatic billing, fiscal,
 * goods and quote flags, a default text, and references to a NaturezaTitulo and a
 * NaturezaOperacao.
 */
using Dominio.Interface;

namespace Dominio.Classes
{
    public class NaturezaServico : EntityEmpresa<NaturezaServico>, IEntityPadrao
    {
        public string Descricao { get; set; }
        public string DescricaoPdv { get; set; }
        public NaturezaTitulo NaturezaTitulo { get; set; }
        public string TextoPadrao { get; set; }
        public bool Pagamento { get; set; }
        public bool FaturamentoAutomatico { get; set; }
        public bool Fiscal { get; set; }
        public bool Mercadoria { get; set; }
        public bool Orcamento { get; set; }
        public NaturezaOperacao NaturezaOperacao { get; set; }
        public bool Padrao { get; set; }
    }
}
