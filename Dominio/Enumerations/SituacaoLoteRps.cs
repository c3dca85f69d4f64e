/*
 * Tracks the state of an RPS batch, 1 to 4, from not received to processed successfully; no member
 * is 0.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    public enum SituacaoLoteRps
    {
        [Description("Não Recebido")]
        NaoRecebido = 1,
        [Description("Não Processado")]
        NaoProcessado = 2,
        [Description("Processado com Erro")]
        ProcessadoComErro = 3,
        [Description("Processado com Sucesso")]
        ProcessadoComSucesso = 4
    }
}
