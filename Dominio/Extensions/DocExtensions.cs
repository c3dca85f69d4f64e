/*
 * Checks 11-digit and 14-digit document numbers against their two modulo-11 check digits, adds
 * punctuation masks to them, and strips punctuation from them. Both validators call
 * RemoveSpecialChars first and wrap their work in a catch that returns false, so non-digit input
 * makes int.Parse throw and comes back as invalid rather than escaping.
 */
namespace Dominio.Extensions;

public static class DocExtensions
{
    public static bool IsCpf(this string? cpf)
    {
        try
        {
            // A null input stays null here, so the length test below returns false.
            cpf = cpf?.RemoveSpecialChars();

            // Only punctuation is stripped, so any other character makes int.Parse throw, caught
            // as invalid.
            if (cpf?.Length != 11)
                return false;

            // validar repetidos
            var repetidos = true;
            // The loop stops at the first digit that differs from the first digit.
            for (var i = 1; i < 11 && repetidos; i++)
                if (cpf[i] != cpf[0])
                    repetidos = false;

            // Rejects all-equal digits, which would pass the check-digit test.
            if (repetidos || cpf == "12345678909")
                return false;

            var numeros = new int[11];
            for (var i = 0; i < 11; i++)
                numeros[i] = int.Parse(cpf[i]
                                          .ToString());

            int     soma;
            int     digito;

            soma = 0;
            // The first check digit uses weights 10 down to 2 over the first nine digits. A sum of
            // 162 gives remainder 8, so digit 9 must be 3.
            for (var i = 0; i < 9; i++)
                soma += (10 - i) * numeros[i];

            // A remainder of 0 or 1 requires a check digit of 0; otherwise it must be 11 minus the
            // remainder.
            digito = soma % 11;
            if (digito == 1 || digito == 0)
            {
                if (numeros[9] != 0)
                    return false;
            }
            else if (numeros[9] != 11 - digito)
            {
                return false;
            }

            soma = 0;
            // The second check digit uses weights 11 down to 2 over ten digits, including the
            // first check digit, so it depends on that digit being correct.
            for (var i = 0; i < 10; i++)
                soma += (11 - i) * numeros[i];

            digito = soma % 11;
            if (digito == 1 || digito == 0)
            {
                if (numeros[10] != 0)
                    return false;
            }
            else if (numeros[10] != 11 - digito)
            {
                return false;
            }

            return true;
        }
        catch
        {
            return false;
        }
    }

    public static bool IsCnpj(this string? cnpj)
    {
        try
        {
            cnpj = cnpj?.RemoveSpecialChars();

            int[] digitos, soma, resultados;
            int   nrDig;
            // Weight string read with an offset: the first digit uses weights from index 1, the
            // second from index 0.
            var   pesos = "6543298765432";

            digitos    = new int[14];
            soma       = new int[2];
            soma[0]    = 0;
            soma[1]    = 0;
            resultados = new int[2];
            resultados[0] = 0;
            resultados[1] = 0;

            bool[] result = new bool[2];
            result[0] = false;
            result[1] = false;

            // A null input or one whose length is not 14 skips the loop and returns false.
            if (cnpj?.Length == 14)
            {
                for (nrDig = 0; nrDig < 14; nrDig++)
                {
                    digitos[nrDig] = int.Parse(cnpj.Substring(nrDig, 1));
                    // The first sum covers digits 0 to 11 with weights 5,4,3,2,9,8,7,6,5,4,3,2.
                    // The second covers digits 0 to 12 with 6,5,4,3,2,9,8,7,6,5,4,3,2.
                    if (nrDig <= 11)
                        soma[0] += digitos[nrDig] * int.Parse(pesos.Substring(nrDig + 1, 1));

                    if (nrDig <= 12)
                        soma[1] += digitos[nrDig] * int.Parse(pesos.Substring(nrDig, 1));
                }

                // Digit 12 is checked against the first sum and digit 13 against the second. Each
                // uses the same rule as IsCpf: a remainder of 0 or 1 requires 0, otherwise 11
                // minus the remainder.
                for (nrDig = 0; nrDig < 2; nrDig++)
                {
                    resultados[nrDig] = (soma[nrDig] % 11);
                    if (resultados[nrDig] == 0 || resultados[nrDig] == 1)
                        result[nrDig] = (digitos[12 + nrDig] == 0);
                    else
                        result[nrDig] = (digitos[12 + nrDig] == (11 - resultados[nrDig]));
                }

                return result[0] && result[1];
            }

            return false;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Expects digits only; 14 characters get the company mask, 11 the personal mask, anything else
    /// is returned as is.
    /// </summary>
    public static string FormatDoc(this string? doc)
    {
        try
        {
            if (doc is null)
                return string.Empty;

            // For example, 12345678000195 becomes 12.345.678/0001-95.
            if (doc.Length == 14)
                return $"{doc[..2]}.{doc[2..5]}.{doc[5..8]}/{doc[8..12]}-{doc[12..]}";

            // For example, 12345678901 becomes 123.456.789-01.
            if (doc.Length == 11)
                return $"{doc[..3]}.{doc[3..6]}.{doc[6..9]}-{doc[9..]}";

            return doc;
        }
        catch (Exception)
        {
            return doc;
        }
    }

    public static string RemoveSpecialChars(this string? input)
    {
        // Null, empty or whitespace-only input becomes an empty string. Otherwise only spaces,
        // parentheses, dots, slashes and hyphens are removed, so (12) 345.678-9 gives 123456789.
        if (string.IsNullOrWhiteSpace(input))
            return string.Empty;

        return input.Trim()
                    .Replace(" ", string.Empty)
                    .Replace("(", string.Empty)
                    .Replace(")", string.Empty)
                    .Replace(".", string.Empty)
                    .Replace("/", string.Empty)
                    .Replace("-", string.Empty);
    }
}
