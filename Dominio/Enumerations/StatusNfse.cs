/*
 * NFS-e state from not sent (0, default) to cancelled (4).
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum StatusNfse
    {
        [Description("Não Enviado")]
        NaoEnviado = 0,
        Processamento = 1,
        Sucesso = 2,
        Erro = 3,
        Cancelada = 4
    }
}
