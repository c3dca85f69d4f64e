/*
 * Registers Mapster rules on the TypeAdapterConfig it is given, so ConfigureMappings must run on
 * that config before it is used for mapping. Totals for Movimento, Servico, BaixaTitulo and Titulo
 * are computed from their item collections, and each of those rules is guarded by a null check on
 * the collection. The person-like entities and their DTOs convert DocIdentificacao in both
 * directions. Several of the DTO-to-entity rules also copy the flat PessoaId into the nested
 * Pessoa.Id.
 */
using Dominio.Classes;
using Dominio.DTO;
using Dominio.Enumerations;
using Dominio.Extensions;
using Mapster;

namespace Dominio.Mapper;

public class MapsterConfiguration
{
    public static void ConfigureMappings(TypeAdapterConfig typeAdapter)
    {
        // ValorTotal sums each item's ValorTotal, while ValorSubTotal recomputes unit price times
        // quantity. For example, items of 2×10 and 1×5 give a subtotal of 25. Both rules are
        // skipped when Itens is null.
        typeAdapter.NewConfig<Movimento, MovimentoDTO>()
            .Map(dest => dest.ValorTotal,
                src => src.Itens.Sum(x => x.ValorTotal),
                src => src.Itens != null)
            .Map(dest => dest.ValorSubTotal,
                src => src.Itens.Sum(x => x.ValorUnitario * x.Quantidade),
                src => src.Itens != null);

        // Uses the same subtotal rule as Movimento, but there is no ValorTotal rule here.
        typeAdapter.NewConfig<Servico, ServicoDTO>()
            .Map(dest => dest.ValorSubTotal,
                src => src.Itens.Sum(x => x.ValorUnitario * x.Quantidade),
                src => src.Itens != null);

        // Cancelled items are left out of Valor, and Cancelado is true only when every item is
        // cancelled. For example, 100 active plus 40 cancelled gives Valor 100 and Cancelado
        // false. An empty, non-null Itens gives Valor 0 and Cancelado true, because All holds on
        // an empty sequence.
        typeAdapter.NewConfig<BaixaTitulo, BaixaTituloDTO>()
            .Map(dest => dest.Valor,
                src => src.Itens.Where(x => !x.Cancelado).Sum(x => x.ValorBaixa),
                src => src.Itens != null)
            .Map(dest => dest.Cancelado,
                src => src.Itens.All(x => x.Cancelado),
                src => src.Itens != null);

        // Each entity-to-DTO rule runs DocIdentificacao through FormatDoc, and the matching
        // DTO-to-entity rule runs it through RemoveSpecialChars, so every pair converts in both
        // directions.
        typeAdapter.NewConfig<Pessoa, PessoaDTO>()
            .Map(dest => dest.DocIdentificacao, src => DocExtensions.FormatDoc(src.DocIdentificacao));

        typeAdapter.NewConfig<PessoaDTO, Pessoa>()
            .Map(dest => dest.DocIdentificacao, src => DocExtensions.RemoveSpecialChars(src.DocIdentificacao));

        typeAdapter.NewConfig<Cliente, ClienteDTO>()
            .Map(dest => dest.DocIdentificacao, src => DocExtensions.FormatDoc(src.DocIdentificacao));

        // Besides the document, the nested Pessoa.Id is taken from the DTO's PessoaId. Socio,
        // Fornecedor, Funcionario, Administradora and Empresa follow this pattern, while Pessoa
        // and Usuario do not.
        typeAdapter.NewConfig<ClienteDTO, Cliente>()
            .Map(dest => dest.DocIdentificacao, src => DocExtensions.RemoveSpecialChars(src.DocIdentificacao))
            .Map(dest => dest.Pessoa.Id, src => src.PessoaId);

        typeAdapter.NewConfig<Socio, SocioDTO>()
            .Map(dest => dest.DocIdentificacao, src => DocExtensions.FormatDoc(src.DocIdentificacao));

        typeAdapter.NewConfig<SocioDTO, Socio>()
            .Map(dest => dest.DocIdentificacao, src => DocExtensions.RemoveSpecialChars(src.DocIdentificacao))
            .Map(dest => dest.Pessoa.Id, src => src.PessoaId);

        typeAdapter.NewConfig<Fornecedor, FornecedorDTO>()
            .Map(dest => dest.DocIdentificacao, src => DocExtensions.FormatDoc(src.DocIdentificacao));

        typeAdapter.NewConfig<FornecedorDTO, Fornecedor>()
            .Map(dest => dest.DocIdentificacao, src => DocExtensions.RemoveSpecialChars(src.DocIdentificacao))
            .Map(dest => dest.Pessoa.Id, src => src.PessoaId);

        typeAdapter.NewConfig<Funcionario, FuncionarioDTO>()
            .Map(dest => dest.DocIdentificacao, src => DocExtensions.FormatDoc(src.DocIdentificacao));

        typeAdapter.NewConfig<FuncionarioDTO, Funcionario>()
            .Map(dest => dest.DocIdentificacao, src => DocExtensions.RemoveSpecialChars(src.DocIdentificacao))
            .Map(dest => dest.Pessoa.Id, src => src.PessoaId);

        typeAdapter.NewConfig<Administradora, AdministradoraDTO>()
            .Map(dest => dest.DocIdentificacao, src => DocExtensions.FormatDoc(src.DocIdentificacao));

        typeAdapter.NewConfig<AdministradoraDTO, Administradora>()
            .Map(dest => dest.DocIdentificacao, src => DocExtensions.RemoveSpecialChars(src.DocIdentificacao))
            .Map(dest => dest.Pessoa.Id, src => src.PessoaId);

        typeAdapter.NewConfig<Empresa, EmpresaDTO>()
            .Map(dest => dest.DocIdentificacao, src => DocExtensions.FormatDoc(src.DocIdentificacao));

        typeAdapter.NewConfig<EmpresaDTO, Empresa>()
            .Map(dest => dest.DocIdentificacao, src => DocExtensions.RemoveSpecialChars(src.DocIdentificacao))
            .Map(dest => dest.Pessoa.Id, src => src.PessoaId);

        typeAdapter.NewConfig<Usuario, UsuarioDTO>()
            .Map(dest => dest.DocIdentificacao, src => DocExtensions.FormatDoc(src.DocIdentificacao));

        typeAdapter.NewConfig<UsuarioDTO, Usuario>()
            .Map(dest => dest.DocIdentificacao, src => DocExtensions.RemoveSpecialChars(src.DocIdentificacao));

        // Valor is the sum of the ItemTitulos values, and the rule applies only when that
        // collection is non-null.
        typeAdapter.NewConfig<Titulo, TituloDTO>()
            .Map(dest => dest.Valor, src => src.ItemTitulos.Sum(x => x.Valor), src => src.ItemTitulos != null);

        // The whole DTO is adapted into the ItemTitulo member of ItemTituloOrigem.
        typeAdapter.NewConfig<ItemTituloDTO, ItemTituloOrigem>()
            .Map(dest => dest.ItemTitulo, src => src);

        // Two conditional rules target Valor. One reads the origin financial entry and the other
        // reads the destination entry, each only when that entry is non-null.
        typeAdapter.NewConfig<Transferencia, TransferenciaDTO>()
            .Map(dest => dest.Valor, src => src.LancamentoFinanceiroOrigem.Valor, src => src.LancamentoFinanceiroOrigem != null)
            .Map(dest => dest.Valor, src => src.LancamentoFinanceiroDestino.Valor, src => src.LancamentoFinanceiroDestino != null);
    }
}
