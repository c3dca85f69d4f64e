/*
 * Defines shared, read-only Error instances for authentication failures, with codes 1001 to 1003.
 */
namespace Dominio.Results;

public static class AuthenticationErrors
{

    public static readonly Error UsuarioNaoEncontrado = new(1001, 
        "Usuário não encontrado");
    public static readonly Error CodigoVerificacaoIncorreto = new(1002, 
        "Código incorreto");
    public static readonly Error CodigoVerificacaoExpirado = new(1003, 
        "Código de verificação expirado");
    
    
}
