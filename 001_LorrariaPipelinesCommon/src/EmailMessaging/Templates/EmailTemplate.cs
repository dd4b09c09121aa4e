/*
 * Base for email templates: subclasses override subject and bodies, and BuildSendGridMessage
 * assembles them with the sender and recipients into one SendGridMessage. A body left blank is
 * omitted from the message.
 */
using System.Collections.Generic;
using SendGrid;
using SendGrid.Helpers.Mail;

namespace Lorraria.Pipelines.Common.EmailMessaging.Templates
{
    public abstract class EmailTemplate
    {
        /// <summary>
        /// Subject of the email.
        /// </summary>
        public virtual string Subject => string.Empty;
        
        /// <summary>
        /// Plain text version of message.
        /// </summary>
        public virtual string TextTemplate => string.Empty;
        
        /// <summary>
        /// Html version of message.
        /// </summary>
        public virtual string HtmlTemplate => string.Empty;


        public SendGridMessage BuildSendGridMessage(Dictionary<string, string> recipients, (string emailAddress, string name) sender)
        {
            var message = new SendGridMessage();

            // A blank sender name sets only the address, avoiding an empty display name.
            if (string.IsNullOrWhiteSpace(sender.name))
            {
                message.SetFrom(sender.emailAddress);
            }
            else
            {
                message.SetFrom(sender.emailAddress, sender.name);
            }

            // Keys are addresses and values are optional display names; a null or blank value adds
            // the address alone.
            foreach (var recipient in recipients)
            {
                if (string.IsNullOrWhiteSpace(recipient.Value))
                {
                    message.AddTo(recipient.Key);
                }
                else
                {
                    message.AddTo(recipient.Key, recipient.Value);
                }
            }

            message.SetSubject(Subject);

            // Each body property is read twice, once to test and once to add, so overrides should
            // return the same text on both reads.
            if (!string.IsNullOrWhiteSpace(TextTemplate))
            {
                message.AddContent(MimeType.Text, TextTemplate);
            }


            if (!string.IsNullOrWhiteSpace(HtmlTemplate))
            {
                message.AddContent(MimeType.Html, HtmlTemplate);
            }

            return message;
        }
    }
}
