/*
 * Constants pairing two claim type names with the HTTP header names that carry the same values: a
 * docs token and a user email.
 */
namespace Lorraria.Authorization
{
    public static class LorrariaClaims
    {
        public const string LorrariaDocsToken = "User.Claims.LorrariaDocsToken";
        public const string UserEmail = "User.Claims.Email";
    }

    public static class LorrariaHttpHeaders
    {
        public const string LorrariaDocsToken = "LorrariaDocs-token";
        public const string UserEmail = "Salesforce-user-email";
    }
}
