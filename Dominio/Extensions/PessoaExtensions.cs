/*
 * Turns person data into display strings and recipient lists, and flattens people or companies
 * into a plain PessoaDTO. The string builders join phones or e-mails with a divider and trim the
 * trailing one. GetPessoaDTO picks the id source by runtime type, and GetDestinatarios finds the
 * recipient person on several entity types before listing their e-mails or phones.
 */
using Dominio.DTO;
using Dominio.Enumerations;
using Dominio.Interface;

namespace Dominio.Extensions;

public static class PessoaExtensions
{
    public static string ToTelefoneString(this List<TelefoneDTO> telefones, char divider = '\n')
    {
        if (telefones == null || telefones.Count == 0)
            return string.Empty;

        string text = string.Empty;
        foreach (var telefone in telefones)
        {
            text += $"{telefone}{divider}";
        }

        // TrimEnd removes every trailing divider, so a final phone text that itself ends with the
        // divider loses it too.
        return text.TrimEnd(divider);
    }

    public static string ToEmailString(this List<EmailDTO> emails, char divider = '\n')
    {
        if (emails == null || emails.Count == 0)
            return string.Empty;

        string text = string.Empty;
        foreach (var email in emails)
        {
            // Non-newline dividers get a following space, trimmed before the last divider.
            if (divider != '\n')
                text += $"{email}{divider} ";
            else
                text += $"{email}{divider}";
        }

        // Trailing whitespace goes first, then the divider: with ',' the text "a, b, " becomes "a,
        // b," and then "a, b".
        return text.TrimEnd().TrimEnd(divider);
    }

    /// <summary>
    /// Returns a new PessoaDTO with the shared person fields of any PessoaDTO subtype.
    /// </summary>
    public static PessoaDTO GetPessoaDTO<T>(this T entity) where T : PessoaDTO
    {
        var retorno = new PessoaDTO
        {
            Nome = entity.Nome,
            Natureza = entity.Natureza,
            Codigo = entity.Codigo,
            CodigoRegimeTributario = entity.CodigoRegimeTributario,
            Observacao = entity.Observacao,
            RegimeTributario = entity.RegimeTributario,
            Status = entity.Status,
            Telefones = entity.Telefones,
            IndicadorIe = entity.IndicadorIe,
            DataCadastro = entity.DataCadastro,
            DataNascimento = entity.DataNascimento,
            DocIdentificacao = entity.DocIdentificacao,
            DocRegistro = entity.DocRegistro,
            Endereco = entity.Endereco,
            Fantasia = entity.Fantasia,
            Emails = entity.Emails,
            Padrao = entity.Padrao
        };

        // Only an exact PessoaDTO uses its own Id; for a subtype such as the company passed by
        // GerarTitulo, PessoaId is taken as the person's id.
        if (entity.GetType() == typeof(PessoaDTO))
            retorno.Id = entity.Id;
        else
            retorno.Id = entity.PessoaId;

        return retorno;
    }

    /// <summary>
    /// Returns an empty list for a null entity, an unsupported type, or a missing recipient person.
    /// </summary>
    public static List<string> GetDestinatarios(this IEntity entity, TipoDestinatario tipoDestinatario)
    {
        if (entity is null)
            return [];

        PessoaDTO? pessoaDestinatario = null;

        if (entity is FaturaDTO fatura)
            pessoaDestinatario = fatura.Servico?.Cliente;

        if (entity is ServicoDTO servico)
            pessoaDestinatario = servico.Cliente;

        if (entity is MovimentoDTO movimento)
            pessoaDestinatario = movimento.EmitenteDestinatario;

        if (entity is TituloDTO titulo)
            pessoaDestinatario = titulo.Destinatario;

        if (pessoaDestinatario == null)
            return [];

        // Null addresses or phones become empty strings rather than being dropped, so the list
        // keeps one entry per stored e-mail or phone.
        if (tipoDestinatario == TipoDestinatario.Email)
            return pessoaDestinatario.Emails?.Select(x => x.Endereco ?? string.Empty).ToList() ?? [];
        else if (tipoDestinatario == TipoDestinatario.Telefone)
            return pessoaDestinatario.Telefones?.Select(x => x?.ToStringSemObs() ?? string.Empty).ToList() ?? [];

        return [];
    }
}
