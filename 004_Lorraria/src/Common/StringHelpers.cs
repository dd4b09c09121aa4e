using System;
using System.Globalization;

namespace Lorraria.Common
{
    public static class StringHelpers
    {
        /// <summary>
        /// Compares two identifiers as numbers when both sides are numbers, so "01" equals "1";
        /// with zeroNull a blank side counts as 0. Otherwise the two are compared ordinally.
        /// </summary>
        public static bool AreLooselyNumericallyEqual(this string left, string right, bool zeroNull = false)
        {
            if (zeroNull)
            {
                if (string.IsNullOrWhiteSpace(left)) left = "0";
                if (string.IsNullOrWhiteSpace(right)) right = "0";
            }

            if (decimal.TryParse(left, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal leftNumber)
                && decimal.TryParse(right, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal rightNumber))
            {
                return leftNumber == rightNumber;
            }

            return string.Equals(left, right, StringComparison.Ordinal);
        }
    }
}
