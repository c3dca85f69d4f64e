namespace SingleImport.Services
{
    using ApiClient;
    using Dominio.DTO;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Service da sessão.
    /// </summary>
    public class SessionService : ISessionService
    {
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="SessionService"/>.
        /// </summary>
        public SessionService()
        {
        }

        /// <summary>
        /// Obtém o PDV.
        /// </summary>
        public PdvDTO? Pdv { get; private set; }

        /// <summary>
        /// Obtém as configurações do PDV.
        /// </summary>
        public ConfiguracaoPdvDTO? ConfiguracaoPdv
        {
            // This has no storage of its own. It reads and writes through Pdv, so replacing Pdv
            // also replaces what this returns.
            get => this.Pdv?.ConfiguracaoPdv;
            private set
            {
                // When no PDV is set, the value is discarded, so SetPdv must run before
                // SetConfiguracaoPdv.
                if (this.Pdv is not null)
                {
                    this.Pdv.ConfiguracaoPdv = value;
                }
            }
        }

        /// <summary>
        /// Obtém as configurações da NFE.
        /// </summary>
        public ConfiguracaoNfeDTO? ConfiguracaoNfe { get; private set; }

        /// <summary>
        /// Obtém a configuração do PIX.
        /// </summary>
        public ConfiguracaoPixDTO? ConfiguracaoPix { get; private set; }

        /// <summary>
        /// Obtém o caixa.
        /// </summary>
        public CaixaDTO? Caixa { get; private set; }

        /// <summary>
        /// Obtém o usuario que fez login.
        /// </summary>
        public UsuarioDTO? Usuario { get; private set; }

        /// <summary>
        /// Obtém o funcionario que fez login.
        /// </summary>
        public FuncionarioDTO? Funcionario { get; private set; }

        /// <summary>
        /// Obtém a empresa.
        /// </summary>
        public EmpresaDTO? Empresa { get; private set; }

        /// <summary>
        /// Obtém as empresas.
        /// </summary>
        public List<EmpresaDTO>? Empresas { get; private set; }

        /// <summary>
        /// Define a empresa.
        /// </summary>
        /// <param name="empresa">Empresa selecionada no login.</param>
        public void SetEmpresa(EmpresaDTO empresa)
        {
            this.Empresa = empresa;
            // The company is also handed to ApiHandler. Changing it any other way would leave the
            // session and ApiHandler out of step.
            ApiHandler.SetEmpresa(empresa);
        }

        /// <summary>
        /// Define o PDV.
        /// </summary>
        /// <param name="pdv">PDV.</param>
        public void SetPdv(PdvDTO? pdv)
        {
            this.Pdv = pdv;
        }

        /// <summary>
        /// Define as configurações do PDV.
        /// </summary>
        /// <param name="configuracaoPdv">Configurações do PDV.</param>
        public void SetConfiguracaoPdv(ConfiguracaoPdvDTO configuracaoPdv)
        {
            this.ConfiguracaoPdv = configuracaoPdv;
        }

        /// <summary>
        /// Define as configurações da NFE.
        /// </summary>
        /// <param name="configuracaoNfe">Configurações da NFE.</param>
        public void SetConfiguracaoNfe(ConfiguracaoNfeDTO? configuracaoNfe)
        {
            this.ConfiguracaoNfe = configuracaoNfe;
        }

        /// <summary>
        /// Define a configuração do PIX.
        /// </summary>
        /// <param name="configuracaoPix">Configurações do PIX.</param>
        public void SetConfiguracaoPix(ConfiguracaoPixDTO? configuracaoPix)
        {
            this.ConfiguracaoPix = configuracaoPix;
        }

        /// <summary>
        /// Define o caixa aberto.
        /// </summary>
        /// <param name="caixa">Caixa.</param>
        public void SetCaixa(CaixaDTO? caixa)
        {
            this.Caixa = caixa;
        }

        /// <summary>
        /// Define as empresas.
        /// </summary>
        /// <param name="empresas">Empresas.</param>
        public void SetEmpresas(List<EmpresaDTO> empresas)
        {
            // The caller's list is stored as is, so later changes to that list show up here.
            this.Empresas = empresas;
        }

        /// <summary>
        /// Define o usuário que fez login.
        /// </summary>
        /// <param name="usuario">Usuario.</param>
        public void SetUsuario(UsuarioDTO? usuario)
        {
            this.Usuario = usuario;
        }

        /// <summary>
        /// Define o funcionário que fez login.
        /// </summary>
        /// <param name="funcionario">Funcionario.</param>
        public void SetFuncionario(FuncionarioDTO? funcionario)
        {
            this.Funcionario = funcionario;
        }

        /// <summary>
        /// Verifica se a empresa é Zalsarel.
        /// </summary>
        /// <returns>True quando Zalsarel.</returns>
        public bool IsTecno()
        {
            // This is true only when the group id equals this fixed GUID and the company is not
            // flagged Single. A null Empresa or GrupoEmpresarial gives false.
            return this.Empresa?.GrupoEmpresarial?.Id == new Guid("c0927b4f-ff22-4ac6-80d8-0da36230247e") && !this.Empresa.Single;
        }
    }
}
