/*
 * String helpers for stripping characters and capping length.
 */
using System.Collections.Generic;
using System.Linq;

namespace Lorraria.Pipelines.Common.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Substitutions run in dictionary order before filtering, so a replacement character is
        /// itself kept only if IsUrlSafeChar accepts it.
        /// </summary>
        public static string RemoveUnsafeCharacters(this string originalString, Dictionary<char, char> substitutions = null)
        {
            var newString = originalString;

            if (substitutions != null)
            {
                foreach (var substitution in substitutions)
                {
                    newString = newString.Replace(substitution.Key, substitution.Value);
                }
            }

            newString = string.Concat(newString.Where(x => x.IsUrlSafeChar()));

            return newString;
        }


        /// <summary>
        /// E.g. "abcdef" with maxLength 3 gives "abc"; a negative maxLength makes Substring throw.
        /// </summary>
        public static string Truncate(this string target, int maxLength)
        {
            if (target.Length <= maxLength)
            {
                return target;
            }
            return target.Substring(0, maxLength);
        }
    }
}
