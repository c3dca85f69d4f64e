namespace SingleImport.Helper
{
    using ApiClient;
    using Dominio.DTO;
    using Dominio.Enumerations;
    using Dominio.Extensions;
    using SingleImport.Properties;
    using SingleImport.Single;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// Conversões das linhas do banco Single para os DTOs do Dominio.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Municípios do recurso, por código IBGE: código_ibge, nome, codigo_uf, estado.
        /// </summary>
        private static readonly Lazy<Dictionary<string, string[]>> Municipios = new(() => Resources.municipios
            .Split('\n').Skip(1).Select(x => x.Trim().Split(',')).Where(x => x.Length == 4)
            .ToDictionary(x => x[0], x => x));

        /// <summary>
        /// Obtém as tributações do Single, mostradas ao lado de cada item de estoque na importação.
        /// </summary>
        public static List<Tributacao> Tributacoes { get; private set; } = new();

        /// <summary>
        /// Guarda as tributações do Single para a tela de importação.
        /// </summary>
        /// <param name="tributacoes">Tributações.</param>
        public static void SetTributacoes(List<Tributacao> tributacoes)
        {
            Tributacoes = tributacoes;
        }

        /// <summary>
        /// Converte os itens de estoque; o NCM e o CEST são os registros do servidor com o código
        /// do Single.
        /// </summary>
        public static async Task<List<ItemEstoqueDTO>> ToDTO(this List<ItemEstoque> itens)
        {
            var itensEstoque = new List<ItemEstoqueDTO>();
            foreach (var item in itens)
            {
                var unidade = item.unidade.GetEnumDescription<UnidadeMedida>();
                itensEstoque.Add(new ItemEstoqueDTO
                {
                    UnidadeMedida = unidade,
                    Quantidade = item.quantidade,
                    ValorUnitario = item.valor_unitario,
                    PrecoCusto = item.preco_custo,
                    EstoqueMaximo = item.estoque_maximo,
                    EstoqueMinimo = item.estoque_minimo,
                    Localizacao = item.locacao,
                    Produto = new ProdutoDTO
                    {
                        Codigo = item.id_item,
                        Descricao = item.descricao_resumida,
                        DescricaoDetalhada = item.descricao_detalhada,
                        Referencia = item.referencia,
                        CodigoGTIN = item.codigo_gtin,
                        CodigoBalanca = item.codigo_balanca,
                        MargemLucro = item.margem_lucro,
                        Grupo = item.grupo,
                        TipoProduto = (TipoProduto)(item.tipo_mercadoria ?? 0),
                        OrigemMercadoria = (OrigemMercadoria)(item.origem_mercadoria ?? 0),
                        UnidadeMedida = unidade,
                        Ncm = string.IsNullOrWhiteSpace(item.codigo_ncm) ? null! : (await ApiHandler.NcmController().GetByCodigo(item.codigo_ncm)).Value!,
                        Cest = string.IsNullOrWhiteSpace(item.codigo_cest) ? null! : (await ApiHandler.CestController().GetByCodigo(item.codigo_cest)).Value!,
                    },
                });
            }

            return itensEstoque;
        }

        /// <summary>
        /// Converte os clientes.
        /// </summary>
        public static List<ClienteDTO> ToDTO(this List<Cliente> clientes) => clientes.Select(x => ToPessoaDTO<ClienteDTO>(
            x.id_pessoa, x.nome, x.fantasia, x.ie, x.cpf, x.cnpj, x.indicador_ie, x.regime_tributario,
            new EnderecoDTO { CEP = x.cep, Bairro = x.bairro, Complemento = x.complemento, Logradouro = x.endereco, Numero = x.numero },
            x.codigo_ibge, x.telefones, x.emails)).ToList();

        /// <summary>
        /// Converte os fornecedores.
        /// </summary>
        public static List<FornecedorDTO> ToDTO(this List<Fornecedor> fornecedores) => fornecedores.Select(x => ToPessoaDTO<FornecedorDTO>(
            x.id_pessoa, x.nome, x.fantasia, x.ie, x.cpf, x.cnpj, x.indicador_ie, x.regime_tributario,
            new EnderecoDTO { CEP = x.cep, Bairro = x.bairro, Complemento = x.complemento, Logradouro = x.endereco, Numero = x.numero },
            x.codigo_ibge, x.telefones, x.emails)).ToList();

        /// <summary>
        /// Converte os cartões com seus itens; a bandeira vem da descrição do Single.
        /// </summary>
        public static List<CartaoDTO> ToDTO(this List<Cartao> cartoes) => cartoes.Select(x =>
        {
            var bandeira = x.bandeira.GetEnumDescription<BandeiraCartao>();
            return new CartaoDTO
            {
                NaturezaCartao = x.natureza_cartao,
                BandeiraCartao = Enum.IsDefined(bandeira) ? bandeira : null,
                Administradora = new AdministradoraDTO { Fantasia = x.fantasia, DocIdentificacao = x.cnpj },
                Itens = (x.ItensCartao ?? new()).Select(i => new ItemCartaoDTO
                {
                    QuantidadeParcelas = i.quantidade_parcelas,
                    PrazoLiquidacao = i.prazao_liquidacao,
                    Taxa = i.taxa,
                    CondicaoPagamento = (CondicaoPagamento)i.tipo_pagamento,
                }).ToList(),
            };
        }).ToList();

        /// <summary>
        /// Converte as contas bancárias; o banco leva só a descrição do Single.
        /// </summary>
        public static List<ContaBancariaDTO> ToDTO(this List<ContaBancaria> contas) => contas.Select(x => new ContaBancariaDTO
        {
            Descricao = x.descricao,
            Agencia = x.agencia,
            Conta = x.conta,
            Banco = new BancoDTO { Descricao = x.banco },
        }).ToList();

        /// <summary>
        /// Converte as séries de documento fiscal.
        /// </summary>
        public static List<SerieDocumentoFiscalDTO> ToDTO(this List<SerieFiscal> series) => series.Select(x => new SerieDocumentoFiscalDTO
        {
            Serie = x.serie,
            Descricao = x.descricao,
            UltimoNumero = x.numero_ultimo_documento,
        }).ToList();

        /// <summary>
        /// Converte os títulos: um por id_titulo, com uma parcela por linha.
        /// </summary>
        public static List<TituloDTO> ToDTO(this List<Titulo> titulos) => titulos.GroupBy(x => x.id_titulo).Select(x => new TituloDTO
        {
            Natureza = new NaturezaTituloDTO { Descricao = x.First().descricao },
            Emitente = new PessoaDTO { Nome = x.First().emitente, DocIdentificacao = x.First().docemitente },
            Destinatario = new PessoaDTO { Nome = x.First().destinatario, DocIdentificacao = x.First().docdestinatario },
            DataEmissao = x.First().data_emissao,
            Valor = x.Sum(p => p.valor),
            ItemTitulos = x.Select(p => new ItemTituloDTO { Parcela = p.numero_parcela, Valor = p.valor, DataVencimento = p.data_vencimento }).ToList(),
        }).ToList();

        /// <summary>
        /// Pessoa do Single: o código é o id_pessoa, o documento é o CNPJ ou o CPF com a natureza
        /// correspondente, e a cidade e a UF vêm do código IBGE.
        /// </summary>
        private static T ToPessoaDTO<T>(int idPessoa, string nome, string fantasia, string ie, string cpf, string cnpj, IndicadorIe indicadorIe, RegimeTributario regimeTributario, EnderecoDTO endereco, string codigoIbge, List<Telefone>? telefones, List<Email>? emails)
            where T : PessoaDTO, new()
        {
            if (codigoIbge is not null && Municipios.Value.TryGetValue(codigoIbge, out var municipio))
            {
                endereco.Cidade = municipio[1];
                endereco.UF = municipio[3];
            }

            var juridica = !string.IsNullOrWhiteSpace(cnpj);
            return new T
            {
                Codigo = idPessoa,
                Nome = nome,
                Fantasia = fantasia,
                DocIdentificacao = juridica ? cnpj : cpf,
                Natureza = juridica ? NaturezaPessoa.Juridica : NaturezaPessoa.Fisica,
                DocRegistro = ie,
                IndicadorIe = indicadorIe,
                RegimeTributario = regimeTributario,
                Endereco = endereco,
                Telefones = (telefones ?? new()).Select(t => new TelefoneDTO { DDD = t.ddd, Numero = t.numero, Observacao = t.observacao }).ToList(),
                Emails = (emails ?? new()).Select(e => new EmailDTO { Endereco = e.email }).ToList(),
            };
        }
    }
}
