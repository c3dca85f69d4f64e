/*
 * Loose format checks for whether a string can serve as an e-mail address or a phone number.
 */
using System;
using System.Net.Mail;
using System.Text.RegularExpressions;

namespace Dominio.Extensions
{
    public static class TelefoneEmailExtensions
    {
        /// <summary>
        /// The trimmed text counts as valid when System.Net.Mail.MailAddress accepts it; any
        /// exception it throws yields false.
        /// </summary>
        public static bool IsValidEmail(this string email)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(email))
                    return false;

                email = email.Trim();

                var addr = new MailAddress(email);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool IsValidPhone(this string phone)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(phone))
                    return false;

                // Spaces, plus signs, hyphens and parentheses are removed before the check. "+55
                // (11) 91234-5678" becomes 13 digits, which passes the 5–15 digit rule.
                string result = phone.Trim().Replace(" ", "").Replace("+", "").Replace("-", "").Replace("(", "").Replace(")", "");
                return Regex.Match(result, @"^\d{5,15}$").Success;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
