/*
 * Settles financial titles by turning a payment into write-off items, each with its ledger entry,
 * and adds interest, late-fee and fee entries to the paid instalments. Two sources feed it: a
 * manual amount spread over instalments, or parsed boleto return lines. Both paths mutate the
 * passed DTOs in place, adding to ValorPago and LancamentosFinanceiro, and append to
 * BaixaTituloDTO.Itens. CalcularJurosMora fills Juros and Mora, which
 * GerarLancamentoFinanceiroJurosMora then books, so it must run first for late charges to appear.
 */
using Dominio.DTO;
using Dominio.Enumerations;
using Mapster;


namespace Dominio.Extensions
{
    public static class BaixaTituloExtensions
    {
        /// <summary>
        /// Spreads valor over the instalments, earliest due date first, paying each up to its
        /// APagar. Example: valor 150 over APagar 100 then 80 gives write-offs of 100 and 50. Any
        /// amount left after every open instalment is covered is not booked anywhere.
        /// </summary>
        public static void GerarItensBaixaTitulo(this BaixaTituloDTO baixaTitulo, TipoBaixa? tipoBaixa, CarteiraDTO carteira,
            ContaBancariaDTO conta, decimal valor, List<ItemTituloDTO> itensTitulo, ConfiguracaoFinanceiroDTO configuracaoFinanceiro)
        {
            List<ItemTituloDTO> list = itensTitulo.OrderBy(x => x.DataVencimento).ToList();
            decimal valorRestante = valor;
            if (baixaTitulo.Itens == null)
                baixaTitulo.Itens = new List<ItemBaixaTituloDTO>();
            foreach (ItemTituloDTO itemTitulo in list)
            {
                // Instalments with nothing due are skipped, and once the amount runs out the
                // remaining ones are skipped too.
                if (itemTitulo.APagar > 0M && valorRestante > 0M)
                {
                    decimal aPagar = itemTitulo.APagar;
                    decimal valorBaixa = valorRestante > aPagar ? aPagar : valorRestante;
                    ItemBaixaTituloDTO itemBaixaTituloDto = new ItemBaixaTituloDTO()
                    {
                        ItemTitulo = itemTitulo,
                        TipoBaixa = tipoBaixa,
                        ValorBaixa = valorBaixa
                    };
                    // A cash-box entry carries only the carteira, a bank entry only the conta. Any
                    // type other than Carteira, including null, takes the natureza's bank entry
                    // type.
                    itemBaixaTituloDto.LancamentoFinanceiro = new LancamentoFinanceiroDTO()
                    {
                        Valor = valorBaixa,
                        Carteira = tipoBaixa == TipoBaixa.Carteira ? carteira : null,
                        ContaBancaria = tipoBaixa.GetValueOrDefault() == TipoBaixa.Banco ? conta : null,
                        DataLancamento = baixaTitulo.DataBaixa,
                        DataCadastro = DateTime.Now,
                        TipoLancamentoFinanceiro = tipoBaixa == TipoBaixa.Carteira ? itemTitulo.NaturezaTitulo.TipoLancamentoFinanceiroCarteira : itemTitulo.NaturezaTitulo.TipoLancamentoFinanceiroBanco
                    };
                    itemTitulo.ValorPago += valorBaixa;
                    // Interest and late-fee entries are only added when CalcularJurosMora or
                    // another caller has already set them on the instalment.
                    if (itemTitulo.Juros > 0M || itemTitulo.Mora > 0M)
                        GerarLancamentoFinanceiroJurosMora(itemTitulo, itemTitulo.NaturezaTitulo, configuracaoFinanceiro);
                    baixaTitulo.Itens.Add(itemBaixaTituloDto);
                    valorRestante -= valorBaixa;
                }
            }
        }

        /// <summary>
        /// Each entry type comes from the natureza's own setting first. If that is null, it falls
        /// back to the configuration, using the payable variant for Apagar titles and the
        /// receivable variant otherwise. The entries are dated today, not the write-off date, and
        /// have no carteira or conta.
        /// </summary>
        public static void GerarLancamentoFinanceiroJurosMora(this ItemTituloDTO itemTitulo,
            NaturezaTituloDTO naturezaTitulo, ConfiguracaoFinanceiroDTO configuracaoFinanceiro)
        {
            TipoLancamentoFinanceiroDTO tipoLancamentoJuros = naturezaTitulo.TipoLancamentoFinanceiroJuros ?? (naturezaTitulo.TipoTitulo == TipoTitulo.Apagar ? configuracaoFinanceiro.TipoLancamentoFinanceiroJurosAPagar : configuracaoFinanceiro.TipoLancamentoFinanceiroJurosAReceber);
            TipoLancamentoFinanceiroDTO tipoLancamentoMora = naturezaTitulo.TipoLancamentoFinanceiroMora ?? (naturezaTitulo.TipoTitulo == TipoTitulo.Apagar ? configuracaoFinanceiro.TipoLancamentoFinanceiroMoraAPagar : configuracaoFinanceiro.TipoLancamentoFinanceiroMoraAReceber);
            if (itemTitulo.LancamentosFinanceiro == null)
                itemTitulo.LancamentosFinanceiro = new List<LancamentoFinanceiroDTO>();
            if (itemTitulo.Juros > 0M)
            {
                LancamentoFinanceiroDTO lancamentoJuros = new LancamentoFinanceiroDTO();
                lancamentoJuros.DataLancamento = DateTime.Today;
                lancamentoJuros.Valor = itemTitulo.Juros.GetValueOrDefault();
                lancamentoJuros.TipoLancamentoFinanceiro = tipoLancamentoJuros;
                itemTitulo.LancamentosFinanceiro.Add(lancamentoJuros);
            }
            if (!(itemTitulo.Mora > 0M))
                return;
            LancamentoFinanceiroDTO lancamentoMora = new LancamentoFinanceiroDTO();
            lancamentoMora.DataLancamento = DateTime.Today;
            lancamentoMora.Valor = itemTitulo.Mora.GetValueOrDefault();
            lancamentoMora.TipoLancamentoFinanceiro = tipoLancamentoMora;
            itemTitulo.LancamentosFinanceiro.Add(lancamentoMora);
        }

        /// <summary>
        /// Only sets the flags: ValorPago on the instalment is left unchanged. Nothing happens if
        /// the item, its entry or its instalment is null.
        /// </summary>
        public static void Cancelar(this ItemBaixaTituloDTO itemBaixaTitulo)
        {
            if (itemBaixaTitulo == null || itemBaixaTitulo.LancamentoFinanceiro == null || itemBaixaTitulo.ItemTitulo == null)
                return;
            itemBaixaTitulo.Cancelado = true;
            itemBaixaTitulo.LancamentoFinanceiro.Cancelado = true;
        }
        /// <summary>
        /// Runs only for an instalment that is overdue and has no payment at all. A null due date
        /// fails the comparison and returns. Interest is a flat percentage of Valor, and the late
        /// fee is that percentage per day. Example: Valor 1000, JurosTitulo 2, MoraTitulo 0.1, 10
        /// days late gives Juros 20 and Mora 10. Null percentages count as zero.
        /// </summary>
        public static void CalcularJurosMora(this ItemTituloDTO itemTitulo)
        {
            DateTime? dataVencimento = itemTitulo.DataVencimento;
            DateTime today = DateTime.Today;
            if (!(dataVencimento < today) || itemTitulo.ValorPago != 0M)
                return;
            TimeSpan? atraso = today - dataVencimento;
            int dias = Math.Abs(atraso.Value.Days);

            itemTitulo.Juros = itemTitulo.Valor * (itemTitulo.JurosTitulo.GetValueOrDefault() / 100M);
            itemTitulo.Mora = dias * (itemTitulo.Valor * (itemTitulo.MoraTitulo.GetValueOrDefault() / 100M));
        }

        /// <summary>
        /// Builds one bank write-off per boleto return line, paying the full ValorPago reported by
        /// the bank without capping it at APagar.
        /// </summary>
        public static void GerarItensBaixaTituloFromRetornoBoleto(this BaixaTituloDTO baixaTitulo, 
            List<DetalheRetornoBoletoDTO> list, ConfiguracaoFinanceiroDTO configuracaoFinanceiro)
        {
            if (baixaTitulo.Itens == null)
                baixaTitulo.Itens = new List<ItemBaixaTituloDTO>();

            foreach (DetalheRetornoBoletoDTO baixa in list)
            {
                // Lines are skipped for instalments already settled, zero payments, or the fixed
                // description the return uses for an instalment that was already paid.
                if (baixa.Boleto.ItemTitulo.APagar == 0M || baixa.ValorPago == 0M || baixa.Descricao == "Parcela já baixada")
                    continue;

                ItemBaixaTituloDTO itemBaixaTituloDto = new ItemBaixaTituloDTO()
                {
                    ItemTitulo = baixa.Boleto.ItemTitulo,
                    TipoBaixa = TipoBaixa.Banco,
                    ValorBaixa = baixa.ValorPago,
                    LancamentoFinanceiro = new LancamentoFinanceiroDTO()
                    {
                        Valor = baixa.ValorPago,
                        ContaBancaria = baixa.Boleto.ConfiguracaoBoleto.ContaBancaria,
                        DataLancamento = baixaTitulo.DataBaixa,
                        DataCadastro = DateTime.Now,
                        TipoLancamentoFinanceiro = baixa.Boleto.ItemTitulo.NaturezaTitulo.TipoLancamentoFinanceiroBanco
                    }
                };

                // The collection fee and the bank's interest/penalty are booked on the instalment,
                // dated at the write-off date. The interest always uses the receivable type.
                if (baixa.TarifaCobranca > 0M)
                {
                    if (itemBaixaTituloDto.ItemTitulo.LancamentosFinanceiro == null)
                        itemBaixaTituloDto.ItemTitulo.LancamentosFinanceiro = new List<LancamentoFinanceiroDTO>();
                    LancamentoFinanceiroDTO tarifa = new LancamentoFinanceiroDTO()
                    {
                        TipoLancamentoFinanceiro = configuracaoFinanceiro.TipoLancamentoFinanceiroTarifaBoleto,
                        Valor = baixa.TarifaCobranca,
                        DataLancamento = baixaTitulo.DataBaixa
                    };
                    itemBaixaTituloDto.ItemTitulo.LancamentosFinanceiro.Add(tarifa);
                }

                if (baixa.JurosMulta > 0M)
                {
                    if (itemBaixaTituloDto.ItemTitulo.LancamentosFinanceiro == null)
                        itemBaixaTituloDto.ItemTitulo.LancamentosFinanceiro = new List<LancamentoFinanceiroDTO>();
                    LancamentoFinanceiroDTO juros = new LancamentoFinanceiroDTO()
                    {
                        TipoLancamentoFinanceiro = configuracaoFinanceiro.TipoLancamentoFinanceiroJurosAReceber,
                        Valor = baixa.JurosMulta,
                        DataLancamento = baixaTitulo.DataBaixa
                    };
                    itemBaixaTituloDto.ItemTitulo.LancamentosFinanceiro.Add(juros);
                }

                itemBaixaTituloDto.ItemTitulo.ValorPago += baixa.ValorPago;
                baixaTitulo.Itens.Add(itemBaixaTituloDto);
            }
        }

    }
}
