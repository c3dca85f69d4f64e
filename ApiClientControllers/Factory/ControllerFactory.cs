/*
 * Maps a DTO type to its client controller so generic code can get an IController<T> from a type
 * parameter alone. GetController tests typeof(T) against each supported DTO in turn. It returns
 * the matching ApiHandler accessor's result cast to IController<T>, or null when no branch
 * matches. Every type appears in exactly one branch and the tests compare exact types, so at most
 * one branch can match and their order does not change the result. Supporting a new DTO needs a
 * branch here; otherwise callers silently get null.
 */
using ApiClient.Controllers;
using Dominio.DTO;

namespace ApiClient.Factory;

/// <summary>
/// Holds no state; its only member is static.
/// </summary>
public class ControllerFactory
{
    /// <summary>
    /// T must derive from EntityDTO and have a parameterless constructor. Matching uses exact type
    /// equality, so a type derived from a listed DTO matches none of these branches and needs its
    /// own line.
    /// </summary>
    public static IController<T>? GetController<T>() where T : EntityDTO, new()
    {
        // The cast through object moves the type check to run time, which lets a concrete
        // controller be returned as IController<T> for a generic T. If the accessor's object does
        // not implement IController<T>, an InvalidCastException is thrown here.
        if (typeof(T) == typeof(PessoaDTO)) return (IController<T>)(object)ApiHandler.PessoasController();
        if (typeof(T) == typeof(EmpresaDTO)) return (IController<T>)(object)ApiHandler.EmpresasController();
        if (typeof(T) == typeof(ClienteDTO)) return (IController<T>)(object)ApiHandler.ClientesController();
        if (typeof(T) == typeof(UsuarioDTO)) return (IController<T>)(object)ApiHandler.UsuariosController();
        if (typeof(T) == typeof(FornecedorDTO)) return (IController<T>)(object)ApiHandler.FornecedoresController();
        if (typeof(T) == typeof(FuncionarioDTO)) return (IController<T>)(object)ApiHandler.FuncionariosController();
        if (typeof(T) == typeof(SocioDTO)) return (IController<T>)(object)ApiHandler.SociosController();
        // A new accessor call is made on each request for the controller; this method keeps no
        // reference to what it returns.
        if (typeof(T) == typeof(ProdutoDTO)) return (IController<T>)(object)ApiHandler.ProdutosController();
        if (typeof(T) == typeof(EstoqueDTO)) return (IController<T>)(object)ApiHandler.EstoquesController();
        if (typeof(T) == typeof(TipoLancamentoFinanceiroDTO)) return (IController<T>)(object)ApiHandler.TipoLancamentoFinanceiroController();
        if (typeof(T) == typeof(NaturezaTituloDTO)) return (IController<T>)(object)ApiHandler.NaturezaTituloController();
        if (typeof(T) == typeof(CarteiraDTO)) return (IController<T>)(object)ApiHandler.CarteiraController();
        if (typeof(T) == typeof(ContaBancariaDTO)) return (IController<T>)(object)ApiHandler.ContaBancariaController();
        if (typeof(T) == typeof(NaturezaOperacaoDTO)) return (IController<T>)(object)ApiHandler.NaturezaOperacaoController();
        if (typeof(T) == typeof(MovimentoDTO)) return (IController<T>)(object)ApiHandler.MovimentoController();
        if (typeof(T) == typeof(ManifestacaoDestinatarioDTO)) return (IController<T>)(object)ApiHandler.ManifestacaoDestinatarioController();
        if (typeof(T) == typeof(TributacaoICMSDTO)) return (IController<T>)(object)ApiHandler.TributacaoICMSController();
        if (typeof(T) == typeof(TributacaoIPIDTO)) return (IController<T>)(object)ApiHandler.TributacaoIPIController();
        if (typeof(T) == typeof(TributacaoPISCOFINSDTO)) return (IController<T>)(object)ApiHandler.TributacaoPISCOFINSController();
        if (typeof(T) == typeof(CfopDTO)) return (IController<T>)(object)ApiHandler.CfopController();
        if (typeof(T) == typeof(NcmDTO)) return (IController<T>)(object)ApiHandler.NcmController();
        if (typeof(T) == typeof(CestDTO)) return (IController<T>)(object)ApiHandler.CestController();
        if (typeof(T) == typeof(ConfiguracaoFiscalProdutoDTO)) return (IController<T>)(object)ApiHandler.ConfiguracaoFiscalProdutoController();
        if (typeof(T) == typeof(SerieDocumentoFiscalDTO)) return (IController<T>)(object)ApiHandler.SerieDocumentoFiscalController();
        // Example: GetController<BancoDTO>() fails the 24 tests above and returns
        // ApiHandler.BancoController() cast to IController<BancoDTO>.
        if (typeof(T) == typeof(BancoDTO)) return (IController<T>)(object)ApiHandler.BancoController();
        if (typeof(T) == typeof(TituloDTO)) return (IController<T>)(object)ApiHandler.TituloController();
        if (typeof(T) == typeof(LancamentoFinanceiroDTO)) return (IController<T>)(object)ApiHandler.LancamentoFinanceiroController();
        if (typeof(T) == typeof(FormaPagamentoDTO)) return (IController<T>)(object)ApiHandler.FormaPagamentoController();
        if (typeof(T) == typeof(TipoPagamentoDTO)) return (IController<T>)(object)ApiHandler.TipoPagamentoController();
        if (typeof(T) == typeof(CodigoANPDTO)) return (IController<T>)(object)ApiHandler.CodigoANPController();
        if (typeof(T) == typeof(ConfiguracaoNfeDTO)) return (IController<T>)(object)ApiHandler.ConfiguracaoNfeController();
        if (typeof(T) == typeof(ConfiguracaoBoletoDTO)) return (IController<T>)(object)ApiHandler.ConfiguracaoBoletoController();
        if (typeof(T) == typeof(ConfiguracaoFinanceiroDTO)) return (IController<T>)(object)ApiHandler.ConfiguracaoFinanceiroController();
        if (typeof(T) == typeof(BoletoDTO)) return (IController<T>)(object)ApiHandler.BoletoController();
        if (typeof(T) == typeof(CarteiraBancariaDTO)) return (IController<T>)(object)ApiHandler.CarteiraBancariaController();
        if (typeof(T) == typeof(ContratoDTO)) return (IController<T>)(object)ApiHandler.ContratoController();
        if (typeof(T) == typeof(BaixaTituloDTO)) return (IController<T>)(object)ApiHandler.BaixaTituloController();
        if (typeof(T) == typeof(ConfiguracaoEmailDTO)) return (IController<T>)(object)ApiHandler.ConfiguracaoEmailController();
        if (typeof(T) == typeof(TransferenciaDTO)) return (IController<T>)(object)ApiHandler.TransferenciaController();
        if (typeof(T) == typeof(BemDTO)) return (IController<T>)(object)ApiHandler.BemController();
        if (typeof(T) == typeof(NaturezaServicoDTO)) return (IController<T>)(object)ApiHandler.NaturezaServicoController();
        if (typeof(T) == typeof(ServicoDTO)) return (IController<T>)(object)ApiHandler.ServicoController();
        if (typeof(T) == typeof(ConfiguracaoNfseDTO)) return (IController<T>)(object)ApiHandler.ConfiguracaoNfseController();
        if (typeof(T) == typeof(ItemEstoqueDTO)) return (IController<T>)(object)ApiHandler.ItemEstoqueController();
        if (typeof(T) == typeof(CartaoCorporativoDTO)) return (IController<T>)(object)ApiHandler.CartaoCorporativoController();
        // Each branch pairs one DTO with one accessor, so an accessor whose object implements the
        // interface for a different DTO fails only at run time, in the cast.
        if (typeof(T) == typeof(AdministradoraDTO)) return (IController<T>)(object)ApiHandler.AdministradoraController();
        if (typeof(T) == typeof(CnaeDTO)) return (IController<T>)(object)ApiHandler.CnaeController();
        if (typeof(T) == typeof(AtividadeMunicipioDTO)) return (IController<T>)(object)ApiHandler.AtividadeMunicipioController();
        if (typeof(T) == typeof(ConfiguracaoPdvDTO)) return (IController<T>)(object)ApiHandler.ConfiguracaoPdvController();
        if (typeof(T) == typeof(CartaoDTO)) return (IController<T>)(object)ApiHandler.CartaoController();
        if (typeof(T) == typeof(PerfilUsuarioDTO)) return (IController<T>)(object)ApiHandler.PerfilUsuarioController();
        if (typeof(T) == typeof(PdvDTO)) return (IController<T>)(object)ApiHandler.PdvController();
        if (typeof(T) == typeof(CaixaDTO)) return (IController<T>)(object)ApiHandler.CaixaController();
        if (typeof(T) == typeof(ConfiguracaoPixDTO)) return (IController<T>)(object)ApiHandler.ConfiguracaoPixController();
        if (typeof(T) == typeof(GrupoEmpresarialDTO)) return (IController<T>)(object)ApiHandler.GrupoEmpresarialController();
        if (typeof(T) == typeof(VendaDTO)) return (IController<T>)(object)ApiHandler.VendaController();
        if (typeof(T) == typeof(RelatorioDTO)) return (IController<T>)(object)ApiHandler.RelatorioController();
        if (typeof(T) == typeof(FaturaDTO)) return (IController<T>)(object)ApiHandler.FaturaController();
        if (typeof(T) == typeof(TemplateEmailDTO)) return (IController<T>)(object)ApiHandler.TemplateEmailController();
        if (typeof(T) == typeof(ReajusteICMSDTO)) return (IController<T>)(object)ApiHandler.ReajusteICMSController();
        // Branches can be added anywhere in this chain, since at most one can match.
        if (typeof(T) == typeof(MesaDTO)) return (IController<T>)(object)ApiHandler.MesaController();

        // For an unlisted T, default of the interface type is null, so callers must check for null
        // before use.
        return default;
    }
}
