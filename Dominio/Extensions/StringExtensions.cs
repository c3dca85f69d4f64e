/*
 * String helpers that strip accents, cut text between two markers, and test whether text holds
 * only digits.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Dominio.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// FormD splits accented letters into a base letter plus non-spacing marks, which are
        /// dropped before recomposing: "ação" becomes "acao".
        /// </summary>
        public static string RemoveDiacritics(this string str)
        {
            string stFormD = str.Normalize(NormalizationForm.FormD);
            var sb = new StringBuilder();

            foreach (var t in stFormD)
            {
                var uc = CharUnicodeInfo.GetUnicodeCategory(t);
                if (uc != UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(t);
                }
            }

            return (sb.ToString().Normalize(NormalizationForm.FormC));
        }

        /// <summary>
        /// Returns the text between the first startTag and the first endTag, with both tags
        /// excluded: "&lt;a&gt;x&lt;/a&gt;" with "&lt;a&gt;" and "&lt;/a&gt;" gives "x". The result
        /// is empty when any argument is blank or either tag is absent.
        /// </summary>
        public static string GetTagContent(this string value, string startTag, string endTag)
        {
            if (string.IsNullOrWhiteSpace(value) || string.IsNullOrWhiteSpace(startTag) || string.IsNullOrWhiteSpace(endTag))
                return String.Empty;

            if (value.Contains(startTag) && value.Contains(endTag))
            {
                int start = value.IndexOf(startTag) + startTag.Length;
                return value.Substring(start, value.IndexOf(endTag) - start);
            }
            return String.Empty;
        }

        /// <summary>
        /// Same search as GetTagContent, but both tags are kept: the example there gives
        /// "&lt;a&gt;x&lt;/a&gt;".
        /// </summary>
        public static string GetTag(this string value, string startTag, string endTag)
        {
            if (string.IsNullOrWhiteSpace(value) || string.IsNullOrWhiteSpace(startTag) || string.IsNullOrWhiteSpace(endTag))
                return String.Empty;

            if (value.Contains(startTag) && value.Contains(endTag))
            {
                int start = value.IndexOf(startTag);
                return value.Substring(start, value.IndexOf(endTag) + endTag.Length - start);
            }
            return String.Empty;
        }

        /// <summary>
        /// Only the ASCII digits 0–9 pass. Signs, separators, spaces and other scripts' digits
        /// fail, and blank input gives false.
        /// </summary>
        public static bool OnlyNumbers(this string str)
        {
            if (string.IsNullOrWhiteSpace(str))
                return false;

            foreach (char c in str)
            {
                if (c < '0' || c > '9')
                    return false;
            }
            return true;
        }
    }
}
