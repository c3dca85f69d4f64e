/*
 * Shows the records read from the Single database, lets the user match them to records already on
 * the server, and saves the selected rows. The constructor subscribes to RouteEntitiesMsg, and its
 * handler starts Carregar and keeps the running task in Carregamento. Carregar first fetches the
 * server option lists, then wraps each entity in a view row with a preselected match.
 * ImportarCommand runs Importar, which saves the selected rows through their controllers and then
 * links supplier codes to products, using dictionaries keyed by Single codes. Importar also reads
 * the entities field that Carregar set, and it reports a summary through Mensagem.
 */
namespace SingleImport.ViewModel
{
    using ApiClient;
    using ApiClient.Controllers;
    using CommunityToolkit.Mvvm.ComponentModel;
    using CommunityToolkit.Mvvm.Input;
    using CommunityToolkit.Mvvm.Messaging;
    using Dominio.DTO;
    using Dominio.Enumerations;
    using Dominio.Extensions;
    using Dominio.Info;
    using Dominio.Results;
    using SingleImport.Helper;
    using SingleImport.Message;
    using SingleImport.Model;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// View model da tela de importação: revisão, ajuste e importação dos registros do Single.
    /// </summary>
    public partial class ImportingViewModel : ObservableObject
    {
        /// <summary>
        /// Entities from the last RouteEntitiesMsg, read by Importar only for FornecedoresProdutos;
        /// while it is null, the supplier-link step loops over an empty list.
        /// </summary>
        private Entities? entities;

        /// <summary>
        /// Import summary: a count line first, then one line per failed save or link.
        /// </summary>
        [ObservableProperty]
        private string? mensagem;

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="ImportingViewModel"/>. Registra-se
        /// para as entidades lidas do Single, enviadas depois que a página é criada.
        /// </summary>
        public ImportingViewModel()
        {
            this.ImportarCommand = new AsyncRelayCommand(this.Importar);
            // The handler does not await Carregar; it stores the task so that callers can await
            // Carregamento, and any exception from loading surfaces there rather than in the
            // messenger.
            WeakReferenceMessenger.Default.Register<RouteEntitiesMsg>(this, (r, m) => this.Carregamento = this.Carregar(m.Entities));
        }

        /// <summary>
        /// Obtém a carga em andamento das entidades e das opções do servidor.
        /// </summary>
        public Task Carregamento { get; private set; } = Task.CompletedTask;

        public ObservableCollection<ItemEstoqueView> ItensEstoque { get; } = new();

        public ObservableCollection<ClienteDTO> Clientes { get; } = new();

        public ObservableCollection<FornecedorDTO> Fornecedores { get; } = new();

        public ObservableCollection<TituloView> Titulos { get; } = new();

        public ObservableCollection<CartaoView> Cartoes { get; } = new();

        public ObservableCollection<ContaBancariaView> ContasBancarias { get; } = new();

        public ObservableCollection<SerieDocumentoFiscalDTO> Series { get; } = new();

        /// <summary>
        /// Obtém as opções do servidor e dos enums para as colunas de escolha.
        /// </summary>
        public List<AdministradoraDTO> Administradoras { get; private set; } = new();

        public List<BancoDTO> Bancos { get; private set; } = new();

        public List<ConfiguracaoFiscalProdutoDTO> ConfiguracoesFiscais { get; private set; } = new();

        public List<NaturezaTituloDTO> NaturezasTitulo { get; private set; } = new();

        /// <summary>
        /// Built once from the enum; Carregar picks a member by comparing its description with the
        /// row's Unidade text.
        /// </summary>
        public List<UnidadeMedida> Unidades { get; } = typeof(UnidadeMedida).GetListEnum<UnidadeMedida>();

        /// <summary>
        /// Card brands as description strings, the same form that Carregar writes into
        /// CartaoView.BandeiraCartao.
        /// </summary>
        public List<string> Bandeiras { get; } = typeof(BandeiraCartao).GetDescriptionsEnumList<BandeiraCartao>();

        /// <summary>
        /// Obtém ou define os itens de estoque selecionados na grade.
        /// </summary>
        public IList? SelectedItems { get; set; }

        /// <summary>
        /// Obtém o comando que importa as linhas selecionadas.
        /// </summary>
        public IAsyncRelayCommand ImportarCommand { get; }

        /// <summary>
        /// Zera a quantidade dos itens de estoque selecionados.
        /// </summary>
        public void ZerarQuantidades()
        {
            // SelectedItems is a non-generic list from the grid; OfType skips entries of other
            // types, and a null selection gives an empty sequence, so nothing changes.
            foreach (var item in this.SelectedItems?.OfType<ItemEstoqueView>() ?? Enumerable.Empty<ItemEstoqueView>())
            {
                item.Quantidade = 0;
            }
        }

        /// <summary>
        /// Carrega as opções do servidor e preenche as listas, já escolhendo o registro do servidor
        /// cujo documento ou descrição é igual ao valor do Single.
        /// </summary>
        private async Task Carregar(Entities entities)
        {
            // Set before the awaits, so an Importar started during loading already sees these
            // entities.
            this.entities = entities;
            // The four searches run one after another, each limited by Opcoes to 1000 records;
            // records beyond those are neither offered nor matched automatically.
            this.Administradoras = await Opcoes(ApiHandler.AdministradoraController());
            this.Bancos = await Opcoes(ApiHandler.BancoController());
            this.ConfiguracoesFiscais = await Opcoes(ApiHandler.ConfiguracaoFiscalProdutoController());
            this.NaturezasTitulo = await Opcoes(ApiHandler.NaturezaTituloController());

            foreach (var item in entities.ItensEstoque)
            {
                // Takes the first tributação whose ncm equals the product's NCM code; when none
                // matches, ConfiguracaoFiscal stays null and Aliquota and Substituicao become 0.
                var tributacao = Extensions.Tributacoes.FirstOrDefault(x => x.ncm == item.Produto?.Ncm?.CodigoNcm);
                var view = new ItemEstoqueView
                {
                    ItemEstoque = item,
                    Unidade = item.UnidadeMedida.GetDescriptionEnum(),
                    ConfiguracaoFiscal = tributacao?.tributacao!,
                    Aliquota = tributacao?.aliquota ?? 0,
                    Substituicao = tributacao?.substituicao ?? 0,
                };
                // When no member has this description, FirstOrDefault gives the enum's default
                // value.
                view.UnidadeMedida = this.Unidades.FirstOrDefault(x => x.GetDescriptionEnum() == view.Unidade);
                // Exact, case-sensitive description match; with no match the choice stays null for
                // the user to pick in the grid.
                view.ConfiguracaoFiscalSingle = this.ConfiguracoesFiscais.FirstOrDefault(x => x.Descricao == view.ConfiguracaoFiscal)!;
                this.ItensEstoque.Add(view);
            }

            // The DTOs are added as they are, so edits in the grid change the same objects that
            // Importar later saves.
            entities.Clientes.ForEach(this.Clientes.Add);
            entities.Fornecedores.ForEach(this.Fornecedores.Add);
            entities.SeriesDocumentoFiscal.ForEach(this.Series.Add);

            foreach (var titulo in entities.Titulos)
            {
                // Natureza keeps the Single description, and NaturezaTitulo is preselected by an
                // exact description match.
                var view = new TituloView { Titulo = titulo, Natureza = titulo.Natureza?.Descricao! };
                view.NaturezaTitulo = this.NaturezasTitulo.FirstOrDefault(x => x.Descricao == view.Natureza)!;
                this.Titulos.Add(view);
            }

            foreach (var cartao in entities.Cartoes)
            {
                var view = new CartaoView
                {
                    Cartao = cartao,
                    Bandeira = cartao.BandeiraCartao?.GetDescriptionEnum(),
                    Administradora = cartao.Administradora?.Fantasia,
                    Cnpj = cartao.Administradora?.DocIdentificacao,
                };
                // Bandeira is null when Extensions found no defined BandeiraCartao for the Single
                // text; in that case the brand column keeps its default.
                if (view.Bandeira is not null)
                    view.BandeiraCartao = view.Bandeira;
                // Both CNPJs go through RemoveSpecialChars before they are compared; a blank
                // Single CNPJ matches no administradora.
                view.AdministradoraSingle = this.Administradoras.FirstOrDefault(x => !string.IsNullOrWhiteSpace(view.Cnpj)
                                                                          && x.DocIdentificacao.RemoveSpecialChars() == view.Cnpj.RemoveSpecialChars());
                this.Cartoes.Add(view);
            }

            foreach (var conta in entities.ContasBancarias)
            {
                var view = new ContaBancariaView { ContaBancaria = conta, Banco = conta.Banco?.Descricao };
                // Exact description match; BancoSingle stays null when no server bank has this
                // description.
                view.BancoSingle = this.Bancos.FirstOrDefault(x => x.Descricao == view.Banco);
                this.ContasBancarias.Add(view);
            }
        }

        /// <summary>
        /// Salva cada linha selecionada no seu controller e depois vincula os códigos de
        /// fornecedor dos produtos cujo fornecedor e produto foram importados agora.
        /// </summary>
        private async Task Importar()
        {
            // The selections are copied before the first await, so rows ticked or unticked during
            // the import do not change what gets saved.
            var itens = this.ItensEstoque.Where(x => x.IsSelected).ToList();
            var clientes = this.Clientes.Where(x => x.IsSelected).ToList();
            var fornecedores = this.Fornecedores.Where(x => x.IsSelected).ToList();
            var titulos = this.Titulos.Where(x => x.IsSelected).ToList();
            var cartoes = this.Cartoes.Where(x => x.IsSelected).ToList();
            var contas = this.ContasBancarias.Where(x => x.IsSelected).ToList();
            var series = this.Series.Where(x => x.IsSelected).ToList();
            var importados = 0;
            var falhas = new List<string>();
            // Every save goes through this function. On success it counts one import and returns
            // the DTO from the server, which carries its server Id. On failure it records "dto:
            // error" and returns null.
            async Task<T?> Salvar<T>(IController<T> controller, T dto)
                where T : EntityDTO, new()
            {
                var result = await controller.Save(dto);
                if (result.IsSuccess)
                {
                    importados++;
                    return result.Value;
                }

                falhas.Add($"{dto}: {Erro(result.Error)}");
                return null;
            }

            // Código do Single (id_item e id_pessoa) para o registro salvo no servidor.
            var produtos = new Dictionary<long, ProdutoDTO>();
            // Both maps are keyed by the Single code (id_item, id_pessoa) and hold only records
            // saved in this run.
            var fornecedoresSalvos = new Dictionary<long, FornecedorDTO>();
            // Items and suppliers are saved before the link loop, because the loop needs the
            // server Ids from both maps.
            foreach (var item in itens)
            {
                var salvo = await Salvar(ApiHandler.ItemEstoqueController(), item.ItemEstoque);
                // For example, an item whose product Codigo is 42 that comes back with a Produto
                // gives produtos[42] = that saved product.
                if (salvo?.Produto is not null && item.ItemEstoque.Produto?.Codigo is long codigo)
                    produtos[codigo] = salvo.Produto;
            }

            foreach (var fornecedor in fornecedores)
            {
                var salvo = await Salvar(ApiHandler.FornecedoresController(), fornecedor);
                // Keyed by the supplier's Codigo, which is the Single id_pessoa set in Extensions.
                if (salvo is not null && fornecedor.Codigo is long codigo)
                    fornecedoresSalvos[codigo] = salvo;
            }

            // No later step depends on these saves; their order only sets the order of the failure
            // lines.
            foreach (var cliente in clientes)
                await Salvar(ApiHandler.ClientesController(), cliente);
            foreach (var titulo in titulos)
                await Salvar(ApiHandler.TituloController(), titulo.Titulo);
            foreach (var cartao in cartoes)
                await Salvar(ApiHandler.CartaoController(), cartao.Cartao);
            foreach (var conta in contas)
                await Salvar(ApiHandler.ContaBancariaController(), conta.ContaBancaria);
            foreach (var serie in series)
                await Salvar(ApiHandler.SerieDocumentoFiscalController(), serie);

            // A null entities field gives an empty list, so no links are attempted.
            foreach (var vinculo in this.entities?.FornecedoresProdutos ?? new())
            {
                // A link is skipped without a failure line when either side has no code or was not
                // saved in this run, for example a supplier that was not selected.
                if (vinculo.Fornecedor?.Codigo is not long idFornecedor || vinculo.Produto?.Codigo is not long idProduto
                    || !fornecedoresSalvos.TryGetValue(idFornecedor, out var fornecedor) || !produtos.TryGetValue(idProduto, out var produto))
                    continue;

                // The server Ids come from the saved DTOs, while Codigo is the supplier's own
                // product code taken from the Single link.
                var result = await ApiHandler.ProdutosController().AddFornecedorProduto(new FornecedorProdutoInfo { Codigo = vinculo.Codigo, IdFornecedor = fornecedor.Id, IdProduto = produto.Id });
                // A failed link adds a line but is not taken from the count of imported records.
                if (!result.IsSuccess)
                    falhas.Add($"{vinculo.Codigo}: {Erro(result.Error)}");
            }

            // Prepend puts the count first; for example, 5 saves and one failure give "5
            // registro(s) importado(s)." followed by that failure's line.
            this.Mensagem = string.Join("\n", falhas.Prepend($"{importados} registro(s) importado(s)."));
        }

        /// <summary>
        /// Reads a single page of at most 1000 records; a failed search has a null Value and gives
        /// an empty list, so nothing is preselected and no error is shown.
        /// </summary>
        private static async Task<List<T>> Opcoes<T>(IController<T> controller)
            where T : EntityDTO, new()
        {
            var result = await controller.Search(new SearchInfo { Take = 1000 });
            return result.Value?.Items ?? new();
        }

        /// <summary>
        /// Prefers the problem title, then the error's ToString, and gives an empty string when the
        /// error is null.
        /// </summary>
        private static string Erro(Error? erro) => erro?.Details?.title ?? erro?.ToString() ?? string.Empty;
    }
}
