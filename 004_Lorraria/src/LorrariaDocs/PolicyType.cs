/*
 * Enumerates policy categories, with Unknown as the zero default, and holds string codes for each
 * kind of document owner as constants.
 */
namespace Lorraria.LorrariaDocs
{
    public enum PolicyType
    {
        Unknown,
        Commercial,
        Personal,
        BusinessOwner
    }

    public static class DocumentOwner
    {
        public const string Policy = "data2";
        public const string Claims = "data3";
        public const string Task = "data4";
        public const string Contact = "data5";
        public const string CertificateOrEvidenceTemplate = "data6";
        public const string Footprint = "data7";
        public const string SubmissionsDetail = "data8";
    }
}
