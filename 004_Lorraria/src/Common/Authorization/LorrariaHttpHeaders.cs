namespace Lorraria.Common.Authorization
{
    /// <summary>
    /// Enumerates the headers that are recognized and filtered on 
    /// as part of software operation.
    /// </summary>
    public static class LorrariaHttpHeaders
    {
        /// <summary>
        /// Represents the email address header from Salesforce.
        /// </summary>
        public const string UserEmail = "Salesforce-user-email";

        /// <summary>
        /// Represents the LorrariaDocs token header presented with a request.
        /// </summary>
        public const string LorrariaDocsToken = "LorrariaDocs-token";
    }
}
