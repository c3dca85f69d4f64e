/*
 * Models a company as a PessoaBase specialization with a default stock, business group, feature
 * flags, default margin and branding images. Most of the class is a set of EmpresaEntity<T>
 * collections, one per related type, linking the company to people, products, stocks, fiscal
 * rules, payment settings and configuration records. Each collection is the company side of a
 * join; for Estoque the same join type also appears on the other side as Estoque.EmpresasEntity,
 * inherited from EntityEmpresa<T>.
 */
using Dominio.ClassesEmpresa;
using Dominio.Enumerations;

namespace Dominio.Classes;

public class Empresa : PessoaBase<Empresa>
{
    /// <summary>
    /// The constructor fixes TipoPessoa to Empresa, so every new instance is tagged as a company
    /// without the caller setting it.
    /// </summary>
    public Empresa() => TipoPessoa = Enumerations.TipoPessoa.Empresa;

    public Estoque? EstoquePadrao { get; set; }
    public GrupoEmpresarial? GrupoEmpresarial { get; set; }
    /// <summary>
    /// Single and EmpresaSingle are separate members, a flag and an optional reference to another
    /// Empresa; nothing in this class keeps them consistent with each other.
    /// </summary>
    public bool Single { get; set; }
    public Empresa? EmpresaSingle { get; set; }

    public string InscricaoMunicipal { get; set; } = null!;

    public decimal MargemLucroPadrao { get; set; }

    /// <summary>
    /// Independent boolean switches that default to false on a new instance; the Mesa flag is a
    /// bool, not the Mesa entity.
    /// </summary>
    public bool Bloqueio { get; set; }
    public bool Mesa { get; set; }
    public bool Servico { get; set; }
    public bool MalaDireta { get; set; }
    /// <summary>
    /// Non-nullable, but the null! initializer leaves it null until assigned.
    /// </summary>
    public string EmailResponsavel { get; set; } = null!;

    public string? ImagemBox { get; set; }
    public string? ImagemBanner { get; set; }

    #region Relacionamentos

    #region Pessoas

    /// <summary>
    /// Every link collection here starts null, so it must be loaded or assigned before iterating or
    /// adding.
    /// </summary>
    public ICollection<EmpresaEntity<Pessoa>> PessoaEmpresas { get; set; } = null!;
    public ICollection<EmpresaEntity<Usuario>> UsuarioEmpresas { get; set; } = null!;
    public ICollection<EmpresaEntity<Cliente>> ClienteEmpresas { get; set; } = null!;
    public ICollection<EmpresaEntity<Fornecedor>> FornecedorEmpresas { get; set; } = null!;
    public ICollection<EmpresaEntity<Funcionario>> FuncionarioEmpresas { get; set; } = null!;
    public ICollection<EmpresaEntity<Socio>> SocioEmpresas { get; set; } = null!;
    public ICollection<EmpresaEntity<Administradora>> AdministradoraEmpresas { get; set; } = null!;

    #endregion Pessoas

    #region Estoque

    public ICollection<EmpresaEntity<Produto>> ProdutoEmpresas { get; set; } = null!;
    public ICollection<EmpresaEntity<Estoque>> EstoqueEmpresas { get; set; } = null!;

    #endregion Estoque

    #region Movimentos

    public ICollection<EmpresaEntity<NaturezaOperacao>> NaturezaOperacaoEmpresa { get; set; } = null!;

    #endregion Movimentos

    #region Financeiro

    public ICollection<EmpresaEntity<NaturezaTitulo>> NaturezaTituloEmpresa { get; set; } = null!;
    public ICollection<EmpresaEntity<TipoLancamentoFinanceiro>> TipoLancamentoFinanceiroEmpresa { get; set; } = null!;

    #endregion Financeiro

    #region Classes

    public ICollection<EmpresaEntity<TributacaoICMS>> TributacaoICMSEmpresa { get; set; } = null!;
    public ICollection<EmpresaEntity<TributacaoIPI>> TributacaoIPIEmpresa { get; set; } = null!;
    public ICollection<EmpresaEntity<TributacaoPISCOFINS>> TributacaoPISCOFINSEmpresa { get; set; } = null!;

    public ICollection<EmpresaEntity<ConfiguracaoFiscalProduto>> ConfiguracaoFiscalProdutoEmpresa { get; set; } =
        null!;

    public ICollection<EmpresaEntity<FormaPagamento>> FormaPagamentoEmpresa { get; set; } = null!;
    public ICollection<EmpresaEntity<TipoPagamento>> TipoPagamentoEmpresa { get; set; } = null!;
    public ICollection<EmpresaEntity<CarteiraBancaria>> CarteiraBancariaEmpresa { get; set; } = null!;
    public ICollection<EmpresaEntity<Cartao>> CartaoEmpresa { get; set; } = null!;
    public ICollection<EmpresaEntity<NaturezaServico>> NaturezaServicoEmpresa { get; set; } = null!;

    #endregion Classes

    #region Configuracao

    public ICollection<EmpresaEntity<TemplateDashboard>> TemplateDashboardEmpresa { get; set; } = null!;
    public ICollection<EmpresaEntity<ConfiguracaoPdv>> ConfiguracaoPdvEmpresa { get; set; } = null!;
    public ICollection<EmpresaEntity<PerfilUsuario>> PerfilUsuarioEmpresa { get; set; } = null!;

    public ICollection<EmpresaEntity<Relatorio>> RelatorioEmpresa { get; set; } = null!;

    public ICollection<EmpresaEntity<TemplateEmail>> TemplateEmailEmpresa { get; set; } = null!;

    #endregion Configuracao

    #endregion Relacionamentos
}
