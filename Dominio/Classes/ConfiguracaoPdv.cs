/*
 * A named per-company point-of-sale profile: sale type, which operations are enabled, the nature
 * used for each, operator and sale rules, and receipt printing choices. Padrao is the flag that
 * IEntityPadrao requires.
 */
using Dominio.ClassesEmpresa;
using Dominio.Enumerations;
using Dominio.Interface;

namespace Dominio.Classes
{
    public class ConfiguracaoPdv : EntityEmpresa<ConfiguracaoPdv>, IEntityPadrao
    {
        public string Descricao { get; set; }
        public TipoVendaPdv TipoVenda { get; set; }
        public bool Venda { get; set; }
        public bool Orcamento { get; set; }
        public bool Devolucao { get; set; }
        public bool NfeNfce { get; set; }
        /// <summary>
        /// Each operation has its own NaturezaOperacao; only sale, NF-e/NFC-e and budget also get a
        /// NaturezaServico, while devolucao does not.
        /// </summary>
        public NaturezaOperacao NaturezaVenda { get; set; }
        public NaturezaOperacao NaturezaNfeNfce { get; set; }
        public NaturezaOperacao NaturezaOrcamento { get; set; }
        public NaturezaOperacao NaturezaDevolucao { get; set; }
        public NaturezaServico NaturezaServicoVenda { get; set; }
        public NaturezaServico NaturezaServicoNfeNfce { get; set; }
        public NaturezaServico NaturezaServicoOrcamento { get; set; }
        public bool Padrao { get; set; }

        /// <summary>
        /// Whether the consumer and the seller must be identified on a sale.
        /// </summary>
        public bool ObrigarInformarConsumidor { get; set; }
        public bool ObrigarInformarVendedor { get; set; }

        public bool SolicitarUsuarioVenda { get; set; }
        public bool FuncionarioUsuario { get; set; }
        public bool PagamentosRecebimentos { get; set; }
        public bool FiadoConsumidorNaoIdentificado { get; set; }
        public bool AlterarValorUnitario { get; set; }

        public bool CpfNota { get; set; }

        /// <summary>
        /// NaoImprimirCupom and PerguntarImprimirCupom are separate flags, so how they combine is
        /// left to the code that reads them.
        /// </summary>
        public bool ImprimirDuasViasPagamentoRecebimento { get; set; }
        public bool ImprimirDuasViasCupom { get; set; }
        public bool NaoImprimirCupom { get; set; }
        public bool PerguntarImprimirCupom { get; set; }
        public bool ImprimirRelatorioProdutoCaixa { get; set; }
    }
}
