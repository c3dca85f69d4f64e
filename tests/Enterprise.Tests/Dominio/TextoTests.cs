/*
 * Pins down the Dominio extension methods that work on plain values: checking and formatting
 * documents and contacts, text and XML-tag helpers, and copying a client into a person. It also
 * covers resolving message recipients, date and decimal helpers, enum descriptions, JSON round
 * trips and the filter summary that search objects build for reports. Each assertion feeds literal
 * inputs and compares them with literal outputs, so the tests share no state and need no call
 * order. Only the birthday checks depend on the current date.
 */
using Dominio.DTO;
using Dominio.Enumerations;
using Dominio.Extensions;
using Dominio.Info;

namespace Enterprise.Tests;

/// <summary>
/// Documents, e-mail and phone, text helpers, people, dates and money, enums, JSON and the
/// search-filter report text.
/// </summary>
public class TextoTests
{
    [Fact]
    public void Cpf_cnpj_email_e_telefone()
    {
        Assert.True("529.982.247-25".IsCpf());
        Assert.False("529.982.247-24".IsCpf());
        // Changing just the last check digit of a valid CPF must fail. A CPF of eleven equal
        // digits is also rejected, even though the check-digit arithmetic alone accepts such
        // strings.
        Assert.False("111.111.111-11".IsCpf());
        Assert.True("11.222.333/0001-81".IsCnpj());
        Assert.False("11.222.333/0001-82".IsCnpj());
        // A CNPJ of 13 digits and one with an extra trailing digit are both rejected, so the digit
        // count is checked as well as the check digits.
        Assert.False("1122233300018".IsCnpj());
        Assert.False("11.222.333/0001-810".IsCnpj());
        // FormatDoc picks the mask by digit count: 14 digits get the CNPJ mask and 11 get the CPF
        // mask. Any other length, such as "123", comes back unchanged.
        Assert.Equal(("11.222.333/0001-81", "529.982.247-25", "123"), ("11222333000181".FormatDoc(), "52998224725".FormatDoc(), "123".FormatDoc()));
        // Surrounding spaces are dropped together with the punctuation, leaving only the 14
        // digits.
        Assert.Equal("11222333000181", " 11.222.333/0001-81 ".RemoveSpecialChars());

        // Surrounding spaces do not make an e-mail invalid.
        Assert.True(" maria@exemplo.com.br ".IsValidEmail());
        Assert.False("maria@".IsValidEmail());
        // A country code, parentheses and a hyphen are accepted. "12 34" has only four digits and
        // is rejected.
        Assert.True("+55 (11) 9999-8888".IsValidPhone());
        Assert.False("12 34".IsValidPhone());
    }

    [Fact]
    public void Textos_de_telefones_emails_e_tags()
    {
        var telefones = new List<TelefoneDTO> { new() { DDD = "11", Numero = "5555-1234", Observacao = "loja" }, new() { DDD = "21", Numero = "99999-0000" } };
        // Each phone reads "(DDD) Numero", plus " / Observacao" when one is set. The phones are
        // joined by the given separator with no space after it.
        Assert.Equal("(11) 5555-1234 / loja;(21) 99999-0000", telefones.ToTelefoneString(';'));
        // The DDD and the digits of the number are joined into one long: "11" and "5555-1234" give
        // 1155551234.
        Assert.Equal(1155551234L, telefones[0].ToFoneNfe());
        var emails = new List<EmailDTO> { new() { Endereco = "a@x.com" }, new() { Endereco = "b@y.com" } };
        // Unlike phones, e-mails get a space after the separator. Without a separator the default
        // is a newline, and an empty list gives an empty string.
        Assert.Equal("a@x.com; b@y.com", emails.ToEmailString(';'));
        Assert.Equal("a@x.com\nb@y.com", emails.ToEmailString());
        Assert.Equal(string.Empty, new List<EmailDTO>().ToEmailString());

        // Only the accented letters change, to their base letters; case and spaces are kept.
        Assert.Equal("Ciencia da Emissao", "Ciência da Emissão".RemoveDiacritics());
        // GetTagContent returns the text between the markers, while GetTag keeps the markers
        // around it.
        Assert.Equal(("123", "<cStat>123</cStat>"), ("<x><cStat>123</cStat></x>".GetTagContent("<cStat>", "</cStat>"), "<x><cStat>123</cStat></x>".GetTag("<cStat>", "</cStat>")));
        // A missing tag yields an empty string rather than an exception.
        Assert.Equal(string.Empty, "<x/>".GetTagContent("<cStat>", "</cStat>"));
        Assert.True("0123".OnlyNumbers());
        // The minus sign makes "-1" fail, so only digits count.
        Assert.False("-1".OnlyNumbers());
    }

    [Fact]
    public void Copia_de_pessoa_e_destinatarios_das_mensagens()
    {
        var cliente = new ClienteDTO
        {
            Id = Guid.NewGuid(), PessoaId = Guid.NewGuid(), Nome = "Maria", DocIdentificacao = "52998224725",
            Emails = [new() { Endereco = "maria@x.com" }, new()],
            Telefones = [new() { DDD = "11", Numero = "5555-1234", Observacao = "casa" }],
        };

        // The person's Id comes from PessoaId, not from the client's own Id. Calling GetPessoaDTO
        // on the resulting person keeps that same Id.
        var pessoa = cliente.GetPessoaDTO();
        Assert.Equal((cliente.PessoaId, "Maria", "52998224725"), (pessoa.Id, pessoa.Nome, pessoa.DocIdentificacao));
        Assert.Equal(pessoa.Id, pessoa.GetPessoaDTO().Id);

        var movimento = new MovimentoDTO { NaturezaOperacao = new NaturezaOperacaoDTO { EmpresaEmitente = true }, Destinatario = cliente };
        // With EmpresaEmitente set, the recipients come from the movement's Destinatario. The
        // e-mail without an address contributes "" rather than being skipped.
        Assert.Equal(new[] { "maria@x.com", "" }, movimento.GetDestinatarios(TipoDestinatario.Email));
        // Phone recipients drop the Observacao "casa", unlike ToTelefoneString.
        Assert.Equal(new[] { "(11) 5555-1234" }, new TituloDTO { Destinatario = cliente }.GetDestinatarios(TipoDestinatario.Telefone));
        // A fatura reaches its client through Servico.Cliente.
        Assert.Equal(new[] { "maria@x.com", "" }, new FaturaDTO { Servico = new ServicoDTO { Cliente = cliente } }.GetDestinatarios(TipoDestinatario.Email));
        // A service with no client gives an empty list and no exception.
        Assert.Empty(new ServicoDTO().GetDestinatarios(TipoDestinatario.Email));
    }

    [Fact]
    public void Datas_e_valores()
    {
        // 12 Dec 2026 is a Saturday, so the next valid date is Monday 14.
        Assert.Equal(new DateTime(2026, 12, 14), new DateTime(2026, 12, 12).GetNextValidDate());
        // With the flag set, the Saturday is returned as it is.
        Assert.Equal(new DateTime(2026, 12, 12), new DateTime(2026, 12, 12).GetNextValidDate(true));
        // 2024 is a leap year, so February ends on the 29th.
        Assert.Equal(new DateTime(2024, 2, 29), new DateTime(2024, 2, 3).GetLastDayOfMonth());

        // 20 days ahead crosses the year end from mid December, as in the 3 January case.
        Assert.True(DateTime.Today.AddDays(20).AddYears(-30).BirthdayIn30Days());
        // A birthday today counts. Yesterday's does not, because its next occurrence is about a
        // year away, and 40 days ahead is outside the window.
        Assert.True(DateTime.Today.AddYears(-30).BirthdayIn30Days());
        Assert.False(DateTime.Today.AddDays(-1).AddYears(-30).BirthdayIn30Days());
        Assert.False(DateTime.Today.AddDays(40).AddYears(-30).BirthdayIn30Days());
        var bissexto = new DateTime(2000, 2, 29);
        // The expected answer for a 29 February birthday is taken from the next end of February:
        // this year's 28th or 29th, or next year's once it has passed.
        var proximo = new DateTime(DateTime.Today.Year, 2, DateTime.IsLeapYear(DateTime.Today.Year) ? 29 : 28);
        if (proximo < DateTime.Today)
            proximo = new DateTime(DateTime.Today.Year + 1, 2, DateTime.IsLeapYear(DateTime.Today.Year + 1) ? 29 : 28);
        Assert.Equal((proximo - DateTime.Today).TotalDays <= 30, bissexto.BirthdayIn30Days());

        // Truncation goes toward zero, so -2.567 gives -2.56, not -2.57. A value with fewer
        // decimals, such as 2.5, is unchanged.
        Assert.Equal((2.56m, -2.56m, 2.5m), (2.567m.Truncate(2), (-2.567m).Truncate(2), 2.5m.Truncate(2)));
        // Both inputs tie at the third decimal and go to the even cent: 2.345 gives 2.34 and 2.355
        // gives 2.36. That is rounding half to even, not half up.
        Assert.Equal((2.34m, 2.36m), (2.345m.RoundCurrency(), 2.355m.RoundCurrency()));
    }

    [Fact]
    public void Descricoes_de_enum_nos_dois_sentidos()
    {
        Assert.Equal("BANDEJA", UnidadeMedida.BANDEJ.GetDescriptionEnum());
        // The reverse lookup finds the member whose description is "BANDEJA".
        Assert.Equal(UnidadeMedida.BANDEJ, "BANDEJA".GetEnumDescription<UnidadeMedida>());
        Assert.Equal(UnidadeMedida.UN, "UNIDADE".GetEnumDescription<UnidadeMedida>());
        Assert.Equal(UnidadeMedida.KG, "KG".GetEnumDescription<UnidadeMedida>());
        Assert.Equal(BandeiraCartao.AmericanExpress, "American Express".GetEnumDescription<BandeiraCartao>());
        // A type argument that is not an enum throws InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => "x".GetEnumDescription<int>());
        // Members come back in declaration order.
        Assert.Equal(new[] { NaturezaCartao.Debito, NaturezaCartao.Credito }, typeof(NaturezaCartao).GetListEnum<NaturezaCartao>());
        // Descriptions come back in the same order, with their accents.
        Assert.Equal(new[] { "Débito", "Crédito" }, typeof(NaturezaCartao).GetDescriptionsEnumList<NaturezaCartao>());
    }

    [Fact]
    public void Json_e_texto_dos_filtros_de_relatorio()
    {
        // Serialising and reading back keeps both fields.
        var banco = new BancoDTO { Descricao = "Banco do Brasil", CodigoBanco = "001" }.ToJson().FromJson<BancoDTO>();
        Assert.Equal(("Banco do Brasil", "001"), (banco.Descricao, banco.CodigoBanco));

        var nfe = new SearchNfeInfo { DataEmissaoInicio = new DateTime(2026, 1, 1), DataEmissaoFinal = new DateTime(2026, 1, 31), DataMovimentoInicio = new DateTime(2026, 2, 1) };
        // The method is called through ISearchInfo. A closed range reads "início à fim" and a
        // range with only a start reads "a partir de". Filters are joined with ", " and unset ones
        // are left out.
        Assert.Equal("Data de Emissão = 01/01/2026 à 31/01/2026, Data do Movimento = a partir de 01/02/2026", ((ISearchInfo)nfe).BuildFiltros());

        var lancamentos = new SearchLancamentoFinanceiroInfo { Carteira = "Caixa", Conta = "Itau", DataLancamentoFinal = new DateTime(2026, 3, 31) };
        // Text filters read "Nome = valor", and a range with only an end reads "até".
        Assert.Equal("Carteira = Caixa, Conta = Itau, Data = até 31/03/2026", ((ISearchInfo)lancamentos).BuildFiltros());

        Assert.Equal("Status: Inativos, Param.: sol.", new SearchInfo { Status = SearchEntityStatus.Inativo, Search = "sol" }.BuildFiltros());
        Assert.Equal(string.Empty, new SearchInfo { Status = SearchEntityStatus.Todos }.BuildFiltros());
    }
}
