/*
 * Holds the SendGrid API key; RootName matches the section name bound at startup.
 */
namespace Lorraria.Pipelines.Common.Configuration
{
    public class SendGridSettings
    {
        public const string RootName = "SendGrid";
        
        public string ApiKey { get; set; }
    }
}
