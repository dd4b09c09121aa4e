/*
 * Sends templated notification emails through the injected SendGrid client. The template turns
 * recipients and sender into a SendGridMessage, which is then sent and its outcome logged;
 * exceptions raised while sending are logged rather than passed to the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using SendGrid;
using SendGrid.Helpers.Mail;
using Lorraria.Pipelines.Common.EmailMessaging.Templates;

namespace Lorraria.Pipelines.Common.EmailMessaging
{
    public class EmailNotificationService : IEmailNotificationService
    {
        readonly ILogger<EmailNotificationService> _logger;
        readonly ISendGridClient _sendGridClient;


        public EmailNotificationService(ILogger<EmailNotificationService> logger, ISendGridClient sendGridClient)
        {
            _logger = logger;
            _sendGridClient = sendGridClient;
        }


        public async Task SendEmailTemplateAsync<T>(Dictionary<string, string> recipients, (string emailAddress, string name) sender, T emailTemplate)
            where T : EmailTemplate
        {
            var message = emailTemplate.BuildSendGridMessage(recipients, sender);
            await SendMessageAsync(message);
        }

        private async Task<string> SendMessageAsync(SendGridMessage message)
        {
            // Stays empty when the send throws, so an empty result means no response was received.
            var status = "";

            try
            {
                var response = await _sendGridClient.SendEmailAsync(message);

                // SendGrid answers an accepted message with 202; any other code is logged as a
                // warning along with the response body.
                if (response.StatusCode != System.Net.HttpStatusCode.Accepted)
                {

                    _logger.LogWarning("Email notification sent, but status code was {StatusCode}. Message: {ErrorMessage}", response.StatusCode, await response.Body.ReadAsStringAsync());
                }

                status = response.StatusCode.ToString();

            }
            catch (Exception e)
            {
                // The exception is swallowed after logging, so the caller gets no sign that
                // sending failed.
                _logger.LogError(e, "Email notification failed.");
            }


            return status;
        }
    }
}
