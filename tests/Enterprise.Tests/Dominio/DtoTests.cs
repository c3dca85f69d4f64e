/*
 * Runs entirely in memory, with no server or shared fixture. Only the mapping test needs setup: it
 * registers the Mapster configuration in the global settings before converting anything. The other
 * two tests build DTOs and streams directly.
 */
using System.Text;
using Dominio.Classes;
using Dominio.DTO;
using Dominio.Enumerations;
using Dominio.Extensions;
using Dominio.Helper;
using Dominio.Mapper;
using Mapster;

namespace Enterprise.Tests;

/// <summary>
/// Entity-DTO mappings, zipping and the state that DTOs derive from their data.
/// </summary>
public class DtoTests
{
    [Fact]
    public void Mapeamento_formata_documentos_e_soma_totais()
    {
        MapsterConfiguration.ConfigureMappings(TypeAdapterConfig.GlobalSettings);

        // Mapping an entity to a DTO adds the mask to a bare CNPJ. The reverse mapping below
        // strips a masked CPF to digits and carries PessoaId into Pessoa.Id.
        var pessoa = new Pessoa { Nome = "Mercado", DocIdentificacao = "11222333000181" }.ToDTO<PessoaDTO, Pessoa>()!;
        Assert.Equal(("Mercado", "11.222.333/0001-81"), (pessoa.Nome, pessoa.DocIdentificacao));

        var pessoaId = Guid.NewGuid();
        var cliente = new ClienteDTO { DocIdentificacao = "529.982.247-25", PessoaId = pessoaId }.ToModel<ClienteDTO, Cliente>();
        Assert.Equal(("52998224725", pessoaId), (cliente.DocIdentificacao, cliente.Pessoa.Id));

        // The DTO's ValorTotal sums the items' ValorTotal (28 + 10 = 38), while ValorSubTotal sums
        // quantity times unit price (3 × 10 + 2 × 5 = 40).
        var movimento = new Movimento { Itens = [new() { Quantidade = 3, ValorUnitario = 10m, ValorTotal = 28m }, new() { Quantidade = 2, ValorUnitario = 5m, ValorTotal = 10m }] }
            .ToDTO<MovimentoDTO, Movimento>()!;
        Assert.Equal((38m, 40m), (movimento.ValorTotal, movimento.ValorSubTotal));

        // A null entity maps to null, and a null element in a list maps to null in its place
        // instead of failing the whole list.
        Assert.Null(((Pessoa?)null).ToDTO<PessoaDTO, Pessoa?>());
        Assert.Equal(new[] { "Mercado", null }, new List<Pessoa> { new() { Nome = "Mercado" }, null! }.ToDTO<PessoaDTO, Pessoa>().Select(x => x?.Nome));
    }

    [Fact]
    public void Zip_e_unzip_do_primeiro_arquivo()
    {
        var arquivo = new MemoryStream(Encoding.UTF8.GetBytes("<nfe>1</nfe>"));
        var zip = ZipHelper.ZipFiles(new Dictionary<string, MemoryStream> { ["nfe.xml"] = arquivo });
        // Rewound so that the archive is read from its start.
        zip.Position = 0;

        Assert.Equal("<nfe>1</nfe>", new StreamReader(ZipHelper.UnzipFile(zip)).ReadToEnd());
        // Assert.Throws matches the exact type, so both failures must be thrown as a plain
        // Exception, not a subclass: a null dictionary when zipping, and an archive with no entry
        // when unzipping.
        Assert.Throws<Exception>(() => ZipHelper.ZipFiles(null!));
        var vazio = ZipHelper.ZipFiles([]);
        vazio.Position = 0;
        Assert.Throws<Exception>(() => ZipHelper.UnzipFile(vazio));
    }

    [Fact]
    public void Estado_derivado_dos_DTOs()
    {
        // Each Situacao text maps to one NextAction value, and a null Situacao gives the same 1 as
        // "Sem manifestação".
        Assert.Equal(new[] { 2, 3, -1, -2, 0, 1, 1 },
            new[] { "Ciência da Emissão", "Confirmação da Operação", "Operação não Realizada", "Desconhecimento da Operação", "Movimento", "Sem manifestação", null }
                .Select(x => new ManifestacaoDestinatarioDTO { Situacao = x! }.NextAction));

        MovimentoDTO Movimento(SituacaoMovimento situacao, int status) => new() { SituacaoMovimento = situacao, MovimentoFiscal = new MovimentoFiscalDTO { Nfe = new NfeDTO { Status = status } } };
        // Of these five cases, CanEnviar holds only for Enviado with status 204 and for Faturado
        // with status 0.
        Assert.True(Movimento(SituacaoMovimento.Enviado, 204).CanEnviar);
        Assert.True(Movimento(SituacaoMovimento.Faturado, 0).CanEnviar);
        Assert.False(Movimento(SituacaoMovimento.Faturado, 100).CanEnviar);
        Assert.False(Movimento(SituacaoMovimento.Enviado, 105).CanEnviar);
        Assert.False(Movimento(SituacaoMovimento.NaoFaturado, 0).CanEnviar);
        // Info joins Status and xMotivo with " - ", and stays null for an NfeDTO that has neither
        // set.
        Assert.Equal(("204 - Rejeição", null), (new NfeDTO { Status = 204, xMotivo = "Rejeição" }.Info, new NfeDTO().Info));

        var processando = new NfseDTO { RetornoConsultaLoteRps = new RetornoConsultaLoteRpsDTO { SituacaoLoteRps = SituacaoLoteRps.NaoProcessado } };
        // A lot not yet processed counts as in processing and a successful lot as authorised. An
        // NfseDTO with no RetornoConsultaLoteRps gives false instead of failing on the null.
        Assert.Equal((false, true, true), (processando.Autorizada, processando.EmProcessamento, processando.AutorizadaOuProcessamento));
        var autorizada = new NfseDTO { RetornoConsultaLoteRps = new RetornoConsultaLoteRpsDTO { SituacaoLoteRps = SituacaoLoteRps.ProcessadoComSucesso } };
        Assert.Equal((true, false), (autorizada.Autorizada, autorizada.EmProcessamento));
        Assert.False(new NfseDTO().AutorizadaOuProcessamento);

        // Two copies of one saved record are one key.
        var id = Guid.NewGuid();
        Assert.Single(new HashSet<BancoDTO> { new() { Id = id }, new() { Id = id } });

        var item = new ItemEstoqueDTO { Produto = new ProdutoDTO { Grupo = "Bebidas" }, Quantidade = 2 };
        // Details names the product's group when there is one, and otherwise its reference.
        Assert.StartsWith("Grupo: Bebidas\tQt.: ", item.Details);
        item.Produto = new ProdutoDTO { Referencia = "REF-1" };
        Assert.StartsWith("Referência: REF-1\tQt.: ", item.Details);
    }
}
