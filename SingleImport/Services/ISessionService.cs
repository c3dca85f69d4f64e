namespace SingleImport.Services
{
    using Dominio.DTO;
    using System.Collections.Generic;

    /// <summary>
    /// Sessão do usuário que fez login.
    /// </summary>
    public interface ISessionService
    {
        /// <summary>
        /// Obtém o usuario que fez login.
        /// </summary>
        UsuarioDTO? Usuario { get; }

        /// <summary>
        /// Obtém a empresa.
        /// </summary>
        EmpresaDTO? Empresa { get; }

        /// <summary>
        /// Obtém as empresas.
        /// </summary>
        List<EmpresaDTO>? Empresas { get; }

        /// <summary>
        /// Define a empresa.
        /// </summary>
        /// <param name="empresa">Empresa selecionada no login.</param>
        void SetEmpresa(EmpresaDTO empresa);

        /// <summary>
        /// Define as empresas.
        /// </summary>
        /// <param name="empresas">Empresas.</param>
        void SetEmpresas(List<EmpresaDTO> empresas);

        /// <summary>
        /// Define o usuário que fez login.
        /// </summary>
        /// <param name="usuario">Usuario.</param>
        void SetUsuario(UsuarioDTO? usuario);
    }
}
