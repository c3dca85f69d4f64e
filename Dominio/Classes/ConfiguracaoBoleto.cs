/*
 * Per-company settings for issuing boletos: the bank account and wallet used, agreement and
 * payment place text, NossoNumero length, last slip and remittance counters, remittance code,
 * document kind, layout, instruction text, and whether a Pix is added.
 */
using Dominio.ClassesEmpresa;
using Dominio.Enumerations;

namespace Dominio.Classes
{
    public class ConfiguracaoBoleto : SingleEmpresaEntity
    {
        public string Descricao { get; set; }
        public ContaBancaria ContaBancaria { get; set; }
        public CarteiraBancaria CarteiraBancaria { get; set; }
        public int TamanhoNossoNumero { get; set; }
        public string Convenio { get; set; }
        public string LocalPagamento { get; set; }
        public int UltimoNumero { get; set; }
        public int UltimoArquivoRemessa { get; set; }
        public int CodigoArquivoRemessa { get; set; }
        public EspecieDocumentoBoleto EspecieDocumentoBoleto { get; set; }
        public LayoutBoleto LayoutBoleto { get; set; }
        public string Instrucoes { get; set; }
        public bool AdicionaPix { get; set; }
    }
}
