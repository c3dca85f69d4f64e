/*
 * Produces one-line text summaries of ICMS, IPI and PIS/COFINS tax setups, and copies a product's
 * tax setup onto a movement item's fiscal data. The summary methods format the enum codes as their
 * numeric values, padded to two digits, next to the configured rates. SetItemMovimentoFiscal picks
 * the fiscal fields by operation direction, return flag, interstate flag and tax regime. It then
 * recomputes the item total through CalcularTotalItem, so that call has to stay after all fiscal
 * fields are written.
 */
using Dominio.DTO;
using Dominio.Enumerations;

namespace Dominio.Extensions
{
    public static class TributacaoExtensions
    {
        /// <summary>
        /// One-line summary of the ICMS setup for output and input, with codes padded to two
        /// digits.
        /// </summary>
        public static string GetDescricaoICMS(this TributacaoICMSDTO tributacao)
        {
            return $"Sai: CST {(int)tributacao.CstSaida:D2} CSOSN {(int)tributacao.CsosnSaida:D2} ICMS {tributacao.ICMSSaida} | Ent: CST {(int)tributacao.CstEntrada:D2} CSOSN {(int)tributacao.CsosnEntrada:D2} ICMS {tributacao.ICMSEntrada}";
        }

        public static string GetDescricaoIPI(this TributacaoIPIDTO tributacao)
        {
            // The IPI setup has a single Percentual, so both the output and input halves show the
            // same rate; only the CST differs between them.
            return $"Sai: CST {(int)tributacao.CstSaida:D2} {tributacao.Percentual} | Ent: CST {(int)tributacao.CstEntrada:D2} {tributacao.Percentual}";
        }

        public static string GetDescricaoPISCOFINS(this TributacaoPISCOFINSDTO tributacao)
        {
            // Each side shows the PIS and COFINS CSTs joined by a slash, then the PIS and COFINS
            // rates in the same order. The input side has no "CST" label in front of its codes.
            return $"Sai: CST {(int)tributacao.CstPISSaida:D2}/{(int)tributacao.CstCOFINSSaida:D2} {tributacao.PISSaida}/{tributacao.COFINSSaida} | Ent: {(int)tributacao.CstPISEntrada:D2}/{(int)tributacao.CstCOFINSEntrada:D2} {tributacao.PISEntrada}/{tributacao.COFINSEntrada}";
        }

        /// <summary>
        /// Fills CFOP, tax codes and rates on a movement item from the product's tax setup. The
        /// choice depends on direction, whether it is a return, whether it crosses states and the
        /// tax regime. Nothing is done when setup, nature or product is missing.
        /// </summary>
        public static void SetItemMovimentoFiscal(this ItemMovimentoDTO itemMovimento, ConfiguracaoFiscalProdutoDTO configuracaoFiscal, NaturezaOperacaoDTO natureza, CodigoRegimeTributario? regimeTributario, bool operacaoInterestadual)
        {
            // This return comes before ItemMovimentoFiscal is created, so an item with a missing
            // setup, nature or product keeps whatever fiscal data it already had, or none.
            if (configuracaoFiscal == null || natureza == null || itemMovimento.Produto == null) return;

            // Existing fiscal data is reused rather than replaced. Fields this method does not set
            // keep their earlier values; for example, the CFOP is left as it was when the nature
            // is neither Saida nor Entrada.
            itemMovimento.ItemMovimentoFiscal ??= new ItemMovimentoFiscalDTO();
            itemMovimento.ItemMovimentoFiscal.Cest = itemMovimento.Produto.Cest;
            itemMovimento.ItemMovimentoFiscal.Ncm = itemMovimento.Produto.Ncm;

            // FCP is set for every direction, even when the nature is neither output nor input.
            itemMovimento.ItemMovimentoFiscal.Icms.FCP = configuracaoFiscal.TributacaoICMS.FCP;

            // On output, a return is a return of a purchase, so it takes the purchase-return
            // CFOPs; any other output takes the sale CFOPs. In each case the interstate flag
            // chooses the interstate variant.
            if (natureza.NaturezaMovimento == NaturezaMovimento.Saida)
            {
                if (natureza.Devolucao)
                {
                    if (operacaoInterestadual)
                        itemMovimento.ItemMovimentoFiscal.Cfop = configuracaoFiscal.CfopDevolucaoCompraInterestadual;
                    else
                        itemMovimento.ItemMovimentoFiscal.Cfop = configuracaoFiscal.CfopDevolucaoCompra;
                }
                else
                {
                    if (operacaoInterestadual)
                        itemMovimento.ItemMovimentoFiscal.Cfop = configuracaoFiscal.CfopSaidaInterestadual;
                    else
                        itemMovimento.ItemMovimentoFiscal.Cfop = configuracaoFiscal.CfopSaida;
                }

                // Under Simples Nacional the ICMS code field takes the CSOSN instead of the CST.
                if (regimeTributario == CodigoRegimeTributario.SimplesNacional)
                {
                    // Any regime other than SimplesNacional, including a null regime, takes the
                    // CST branch below.
                    itemMovimento.ItemMovimentoFiscal.Icms.Cst = configuracaoFiscal.TributacaoICMS.CsosnSaida;
                }
                else
                {
                    itemMovimento.ItemMovimentoFiscal.Icms.Cst = configuracaoFiscal.TributacaoICMS.CstSaida;
                }

                itemMovimento.ItemMovimentoFiscal.Icms.Percentual = configuracaoFiscal.TributacaoICMS.ICMSSaida;
                itemMovimento.ItemMovimentoFiscal.Pis.Cst = configuracaoFiscal.TributacaoPISCOFINS.CstPISSaida;
                itemMovimento.ItemMovimentoFiscal.Pis.Percentual = configuracaoFiscal.TributacaoPISCOFINS.PISSaida;
                itemMovimento.ItemMovimentoFiscal.Cofins.Percentual = configuracaoFiscal.TributacaoPISCOFINS.COFINSSaida;
                itemMovimento.ItemMovimentoFiscal.Ipi.Cst = configuracaoFiscal.TributacaoIPI.CstSaida;
                itemMovimento.ItemMovimentoFiscal.Cofins.Cst = configuracaoFiscal.TributacaoPISCOFINS.CstCOFINSSaida;
            }

            // This is a separate if rather than an else. A nature has a single NaturezaMovimento
            // value, so at most one of the two blocks runs. On input, a return is a return of a
            // sale, so it takes the sale-return CFOPs.
            if (natureza.NaturezaMovimento == NaturezaMovimento.Entrada)
            {
                if (natureza.Devolucao)
                {
                    if (operacaoInterestadual)
                        itemMovimento.ItemMovimentoFiscal.Cfop = configuracaoFiscal.CfopDevolucaoVendaInterestadual;
                    else
                        itemMovimento.ItemMovimentoFiscal.Cfop = configuracaoFiscal.CfopDevolucaoVenda;
                }
                else
                {
                    if (operacaoInterestadual)
                        itemMovimento.ItemMovimentoFiscal.Cfop = configuracaoFiscal.CfopEntradaInterestadual;
                    else
                        itemMovimento.ItemMovimentoFiscal.Cfop = configuracaoFiscal.CfopEntrada;
                }

                // The same CSOSN-or-CST choice as on output, here using the input codes and the
                // input ICMS rate.
                if (regimeTributario == CodigoRegimeTributario.SimplesNacional)
                {
                    itemMovimento.ItemMovimentoFiscal.Icms.Cst = configuracaoFiscal.TributacaoICMS.CsosnEntrada;
                }
                else
                {
                    itemMovimento.ItemMovimentoFiscal.Icms.Cst = configuracaoFiscal.TributacaoICMS.CstEntrada;
                }

                itemMovimento.ItemMovimentoFiscal.Icms.Percentual = configuracaoFiscal.TributacaoICMS.ICMSEntrada;
                itemMovimento.ItemMovimentoFiscal.Pis.Cst = configuracaoFiscal.TributacaoPISCOFINS.CstPISEntrada;
                itemMovimento.ItemMovimentoFiscal.Pis.Percentual = configuracaoFiscal.TributacaoPISCOFINS.PISEntrada;
                itemMovimento.ItemMovimentoFiscal.Cofins.Percentual = configuracaoFiscal.TributacaoPISCOFINS.COFINSEntrada;
                itemMovimento.ItemMovimentoFiscal.Cofins.Cst = configuracaoFiscal.TributacaoPISCOFINS.CstCOFINSEntrada;
                itemMovimento.ItemMovimentoFiscal.Ipi.Cst = configuracaoFiscal.TributacaoIPI.CstEntrada;
            }

            // The IPI framing and rate are set for every direction and use the same rate for
            // output and input.
            if (itemMovimento.ItemMovimentoFiscal.Ipi != null)
            {
                // The IPI framing comes from the product itself, while the IPI rate comes from the
                // fiscal setup.
                itemMovimento.ItemMovimentoFiscal.Ipi.EnquadramentoIPI = itemMovimento.Produto.EnquadramentoIPI;
                itemMovimento.ItemMovimentoFiscal.Ipi.Percentual = configuracaoFiscal.TributacaoIPI.Percentual;
            }

            // Recomputes the item total once the tax fields are filled.
            itemMovimento.CalcularTotalItem();
        }
    }
}
