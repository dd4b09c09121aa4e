/*
 * Email template reporting a download file that failed to process, rendering its organization,
 * file, carrier, times and failure message into subject, text and HTML bodies. Default recipients
 * and sender are exposed as statics for callers to pass to the notification service.
 */
using System;
using System.Collections.Generic;

namespace Lorraria.Pipelines.Common.EmailMessaging.Templates
{
    public class DownloadFailure : EmailTemplate
    {
        /// <summary>
        /// Defaults to empty; the full constructor may still overwrite these with null, which
        /// interpolation renders as empty text.
        /// </summary>
        public string OrganizationId { get; set; } = string.Empty;
        public string OrganizationName { get; set; } = string.Empty;
        public string FileName { get; set; } = string.Empty;
        public string Carrier { get; set; } = string.Empty;
        /// <summary>
        /// Captured in UTC when the object is created, unless the constructor or a setter replaces
        /// it.
        /// </summary>
        public DateTime FailureDate { get; set; } = DateTime.UtcNow;
        public string FailureMessage { get; set; } = string.Empty;

        #region statics
        /// <summary>
        /// A null display name makes BuildSendGridMessage add the address without a name.
        /// </summary>
        public static readonly Dictionary<string, string> DefaultRecipients = new Dictionary<string, string> { { "downloads.support@company.example", null } };
        public static readonly (string emailAddress, string name) DefaultSender = ("notifications@company.example", "Lorraria Notifications - Download service");

        #endregion statics

        public DownloadFailure() : base()
        {
        }

        /// <summary>
        /// Runs the parameterless constructor first, then overwrites every default with the
        /// supplied arguments.
        /// </summary>
        public DownloadFailure(string organizationId,
                               string organizationName,
                               string fileName,
                               string carrier,
                               DateTime? startedDate,
                               DateTime failureDate,
                               string failureMessage)
            : this()
        {
            OrganizationId = organizationId;
            OrganizationName = organizationName;
            FileName = fileName;
            Carrier = carrier;
            StartedDate = startedDate;
            FailureDate = failureDate;
            FailureMessage = failureMessage;
        }

        public DateTime? StartedDate { get; set; }

        public override string Subject => $"Downloads file has failed to process for org '{OrganizationName}'.";

        public override string TextTemplate
        {
            get
            {

                // The dates use default DateTime formatting and the word UTC is literal text, so
                // values are not converted; a null StartedDate prints as "(started  UTC)".
                return $"The file '{FileName}' from carrier '{Carrier}' has failed to process for org '{OrganizationName}' ({OrganizationId}) at {FailureDate} UTC (started {StartedDate} UTC).\r\n" +
                       $"The failure message was:\r\n" +
                       $"{FailureMessage}";
            }
        }

        public override string HtmlTemplate
        {
            get
            {
                return $"<p>The file '{FileName}' from carrier '{Carrier}' has failed to process for org '{OrganizationName}' ({OrganizationId}) at {FailureDate} UTC (started {StartedDate} UTC).</p>\r\n" +
                        $"<p>The failure message was:</p>\r\n" +
                        $"<p>{FailureMessage}</p>";
            }
        }
    }
}
