/*
 * Converts between hex text and bytes. Parsing accepts either letter case, two digits per byte,
 * and formatting emits uppercase, so the output parses back to the same bytes.
 */
using System;
using System.Globalization;
using System.Text;

namespace Lorraria.Common
{
    public static class HexHelpers
    {
        public static byte[] ConvertHexStringToByteArray(string hexString)
        {
            // Odd lengths are rejected before any parsing because each byte needs exactly two
            // digits.
            if (hexString.Length % 2 != 0) throw new ArgumentException("The binary key cannot have an odd number of digits: {0}", hexString);

            var data = new byte[hexString.Length / 2];
            for (var index = 0; index < data.Length; index++)
            {
                var byteValue = hexString.Substring(index * 2, 2);
                // Each pair is parsed on its own, so 0A1F gives {0x0A, 0x1F}. A non-hex digit
                // throws FormatException.
                data[index] = byte.Parse(byteValue, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }

            return data;
        }

        public static string ToHexString(this byte[] ba)
        {
            var hex = new StringBuilder(ba.Length * 2);
            foreach (var b in ba)
                hex.AppendFormat("{0:x2}", b);
            // Pairs are built lowercase and then uppercased, so {10, 255} gives 0AFF.
            return hex.ToString().ToUpper();
        }
    }
}
