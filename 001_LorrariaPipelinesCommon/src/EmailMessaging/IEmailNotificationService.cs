/*
 * Contract for sending an EmailTemplate subclass to recipients keyed by address, with optional
 * display names as values, from a given sender.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Lorraria.Pipelines.Common.EmailMessaging.Templates;

namespace Lorraria.Pipelines.Common.EmailMessaging
{
    public interface IEmailNotificationService
    {
        Task SendEmailTemplateAsync<T>(Dictionary<string, string> recipients, (string emailAddress, string name) sender, T emailTemplate)
            where T : EmailTemplate;
    }
}
