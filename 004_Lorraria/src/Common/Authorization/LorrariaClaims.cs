namespace Lorraria.Common.Authorization
{
    /// <summary>
    /// Enumerates claim types that are tracked by Lorraria.
    /// </summary>
    public static class LorrariaClaims
    {
        /// <summary>
        /// Represents the email address found on the claims from Salesforce.
        /// </summary>
        public const string UserEmail = "User.Claims.Email";

        /// <summary>
        /// Represents the LorrariaDocs token presented with a request.
        /// </summary>
        public const string LorrariaDocsToken = "User.Claims.LorrariaDocsToken";
    }
}
