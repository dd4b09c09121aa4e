namespace Lorraria.Pipelines.Common.Extensions
{
    public static class CharExtensions
    {
        /// <summary>
        /// Whether the character is unreserved in a URL (RFC 3986): an ASCII letter or digit, '-', '.', '_' or '~'.
        /// </summary>
        public static bool IsUrlSafeChar(this char character)
        {
            return (character >= 'a' && character <= 'z')
                || (character >= 'A' && character <= 'Z')
                || (character >= '0' && character <= '9')
                || character == '-' || character == '.' || character == '_' || character == '~';
        }
    }
}
