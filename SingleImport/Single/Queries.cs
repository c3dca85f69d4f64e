namespace SingleImport.Single
{
    /// <summary>
    /// Classe com as queries usadas no migrator.
    /// </summary>
    public class Queries
    {
        /// <summary>
        /// Query para itens de estoque.
        /// </summary>
        public static string ITEM_ESTOQUE = $@"select *, cest.codigo as codigo_cest, ncm.codigo as codigo_ncm, grupo_item.descricao as grupo from item_estoque
inner join produto on item_estoque.id_item = produto.id_item
inner join item on item_estoque.id_item = item.id_item
inner join unidade_medida on unidade_medida.id_unidade = item_estoque.id_unidade 
inner join grupo_item on item.id_grupo_item = grupo_item.id_grupo_item
inner join ncm on produto.id_ncm = ncm.id
left join cest on produto.id_cest = cest.id_cest
where item_estoque.status = 1;";
        /// <summary>
        /// Query para tributações.
        /// </summary>
        public static string CONFIGURACAOTRIBUTACAO = $@"select ncm.codigo as ncm, aplicacao_tributacao_icms.descricao as tributacao, tributacao_icms.aliquota, tributacao_icms.substituicao from aplicacao_trib_icms_ncm
inner join ncm on aplicacao_trib_icms_ncm.id_ncm = ncm.id
inner join aplicacao_tributacao_icms on aplicacao_trib_icms_ncm.id_aplicacao_tributacao_icms = aplicacao_tributacao_icms.id_aplicacao_tributacao_icms
inner join tributacao_icms on tributacao_icms.id_tributacao_icms = aplicacao_tributacao_icms.id_tributacao_icms
inner join cst_icms on tributacao_icms.id_cst_icms = cst_icms.id_cst_icms;";
        /// <summary>
        /// Query para Clientes.
        /// </summary>
        public static string CLIENTE = $@"select pessoa.*, endereco.*, municipio.codigo_ibge from cliente
inner join pessoa on cliente.id_pessoa = pessoa.id_pessoa
inner join endereco on pessoa.id_endereco = endereco.id_endereco        
inner join municipio on endereco.id_municipio = municipio.id_municipio
where pessoa.status = 1;";

        /// <summary>
        /// Query para Fornecedores.
        /// </summary>
        public static string FORNECEDOR = $@"select pessoa.*, endereco.*, municipio.codigo_ibge from fornecedor
inner join pessoa on fornecedor.id_pessoa = pessoa.id_pessoa
inner join endereco on pessoa.id_endereco = endereco.id_endereco
inner join municipio on endereco.id_municipio = municipio.id_municipio
where pessoa.status = 1;";

        /// <summary>
        /// Query para Telefones.
        /// </summary>
        public static string TELEFONES = $"select * from telefone";

        /// <summary>
        /// Query para Emails.
        /// </summary>
        public static string EMAILS = $"select * from email";

        /// <summary>
        /// Query para Fornecedor Produto.
        /// </summary>
        public static string FORNECEDOR_PRODUTO = $@"select * from fornecedor_produto";

        /// <summary>
        /// Query para Cartões.
        /// </summary>
        public static string CARTOES = $@"select cartao.id_cartao, cartao.natureza_cartao, bandeira_cartao.descricao as bandeira, pessoa.fantasia, pessoa.cnpj from cartao
inner join bandeira_cartao on cartao.id_bandeira = bandeira_cartao.id_bandeira
inner join administradora on cartao.id_administradora = administradora.id_pessoa
inner join pessoa on administradora.id_pessoa = pessoa.id_pessoa";

        /// <summary>
        /// Query para Itens de Cartão.
        /// </summary>
        public static string ITENSCARTAO = $@"select * from item_cartao;";

        /// <summary>
        /// Query para Contas Bancárias.
        /// </summary>
        public static string CONTASBANCARIAS = $@"select conta_bancaria.descricao, concat(conta_bancaria.conta, conta_bancaria.digito_conta) as conta, concat(conta_bancaria.agencia, conta_bancaria.digito_agencia) as agencia, banco.descricao as banco from conta_bancaria
inner join banco on conta_bancaria.banco = banco.id_banco";

        /// <summary>
        /// Query para Série Documento Fiscal.
        /// </summary>
        public static string SERIEDOCUMENTOFISCAL = $@"select * from serie_documento_fiscal";

        /// <summary>
        /// Query para as contas a pagar/receber.
        /// </summary>
        public static string TITULO = $@"select titulo.id_titulo, item_titulo.numero_parcela, item_titulo.valor, item_titulo.data_vencimento, titulo.data_emissao, natureza_titulo.descricao,
CASE
	when destinatario.cnpj is null then destinatario.cpf
    else destinatario.cnpj
End as docdestinatario,
CASE
	when destinatario.fantasia is null then destinatario.nome
	else destinatario.fantasia
End as destinatario,
CASE
	when emitente.cnpj is null then emitente.cpf
    else emitente.cnpj
End as docemitente,
CASE
	when emitente.fantasia is null then emitente.nome
	else emitente.fantasia
End as emitente
from item_titulo
inner join titulo on item_titulo.id_titulo = titulo.id_titulo
inner join pessoa as emitente on titulo.id_emitente = emitente.id_pessoa
inner join pessoa as destinatario on titulo.id_destinatario = destinatario.id_pessoa
inner join natureza_titulo on titulo.id_natureza_titulo = natureza_titulo.id_natureza_titulo
where titulo.id_titulo in (select distinct titulo.id_titulo from item_titulo
inner join titulo on item_titulo.id_titulo = titulo.id_titulo)
order by titulo.codigo, item_titulo.numero_parcela";
    }
}
