/*
 * Reads the Single database through PostgresHelper and builds one Entities object from it. Each
 * query's full result is loaded in turn. Phones and emails are then attached to their owners by id
 * in memory, and card items to their cards. The lists are converted to DTOs, and supplier-product
 * links are resolved last against the converted suppliers and stock items.
 */
namespace SingleImport.Single
{
    using Dominio.DTO;
    using SingleImport.Helper;
    using SingleImport.Model;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// Classe auxiliar para consultar os dados no banco de dados Single.
    /// </summary>
    public class SingleHelper
    {
        /// <summary>
        /// Obtém os dados no banco de dados Single de forma assíncrona.
        /// </summary>
        /// <returns>Task.</returns>
        public async Task<Entities> GetEntities()
        {
            Entities entities = new Entities();
            PostgresHelper postgresHelper = new PostgresHelper();

            // Each query is awaited before the next one starts, so the loads run one after another
            // rather than in parallel.
            var itensEstoque = await postgresHelper.GetItems<ItemEstoque>(Queries.ITEM_ESTOQUE);
            var clientes = await postgresHelper.GetItems<Cliente>(Queries.CLIENTE);
            var fornecedores = await postgresHelper.GetItems<Fornecedor>(Queries.FORNECEDOR);
            var fornecedoresProduto = await postgresHelper.GetItems<FornecedorProduto>(Queries.FORNECEDOR_PRODUTO);
            var cartoes = await postgresHelper.GetItems<Cartao>(Queries.CARTOES);
            var itensCartao = await postgresHelper.GetItems<ItemCartao>(Queries.ITENSCARTAO);
            var contasBancarias = await postgresHelper.GetItems<ContaBancaria>(Queries.CONTASBANCARIAS);
            var tributacoes = await postgresHelper.GetItems<Tributacao>(Queries.CONFIGURACAOTRIBUTACAO);
            var seriesFiscais = await postgresHelper.GetItems<SerieFiscal>(Queries.SERIEDOCUMENTOFISCAL);

            var titulos = await postgresHelper.GetItems<Titulo>(Queries.TITULO);

            // Lista de todos os telefones
            var telefones = await postgresHelper.GetItems<Telefone>(Queries.TELEFONES);

            // Lista de todos os emails
            var emails = await postgresHelper.GetItems<Email>(Queries.EMAILS);

            // A client or supplier with no matching id_pessoa rows gets an empty list rather than
            // null.
            foreach (var cliente in clientes)
            {
                cliente.telefones = telefones.Where(x => x.id_pessoa == cliente.id_pessoa).ToList();
                cliente.emails = emails.Where(x => x.id_pessoa == cliente.id_pessoa).ToList();
            }

            foreach (var fornecedor in fornecedores)
            {
                fornecedor.telefones = telefones.Where(x => x.id_pessoa == fornecedor.id_pessoa).ToList();
                fornecedor.emails = emails.Where(x => x.id_pessoa == fornecedor.id_pessoa).ToList();
            }

            // Items are attached before the conversion below, so the card DTOs are built from
            // cards that already hold their items.
            foreach (var cartao in cartoes)
            {
                cartao.ItensCartao = itensCartao.Where(x => x.id_cartao == cartao.id_cartao).ToList();
            }

            entities.ItensEstoque = await itensEstoque.ToDTO();
            entities.Clientes = clientes.ToDTO();
            entities.Fornecedores = fornecedores.ToDTO();
            entities.Cartoes = cartoes.ToDTO();
            entities.ContasBancarias = contasBancarias.ToDTO();

            // Hands the tax-rule rows to Extensions; none of them is stored in entities itself.
            Extensions.SetTributacoes(tributacoes);

            entities.SeriesDocumentoFiscal = seriesFiscais.ToDTO();
            entities.Titulos = titulos.ToDTO();

            // This runs after the conversions because it searches the converted Fornecedores and
            // ItensEstoque. An id with no match leaves Fornecedor or Produto null, and when codes
            // repeat, the first match wins.
            entities.FornecedoresProdutos = new System.Collections.Generic.List<FornecedorProdutoDTO>();
            foreach (var item in fornecedoresProduto)
            {
                entities.FornecedoresProdutos.Add(new FornecedorProdutoDTO
                {
                    Codigo = item.codigo,
                    Fornecedor = entities.Fornecedores.FirstOrDefault(x => x.Codigo == item.id_fornecedor),
                    Produto = entities.ItensEstoque.FirstOrDefault(x => x.Produto?.Codigo == item.id_produto)?.Produto
                });
            }

            return entities;
        }
    }
}
