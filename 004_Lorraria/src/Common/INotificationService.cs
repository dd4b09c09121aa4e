using System;
using System.Threading.Tasks;

namespace Lorraria.Common
{
    /// <summary>
    /// Provides a service to send SMTP messages related to application events and such.
    /// </summary>
    public interface INotificationService
    {
        /// <summary>
        /// Sends notification of a download failure to the given mail recipient.
        /// </summary>
        /// <param name="orgID">The Org ID of the account whose download failed.</param>
        /// <param name="orgName">The organization name the download was intended for.</param>
        /// <param name="filename">The filename the downloader intended to pull.</param>
        /// <param name="carrier">The carrier the detail was meant for.</param>
        /// <param name="startedDate">When the file was expected to drop. May be null.</param>
        /// <param name="failureDate">When the failure occured.</param>
        /// <param name="failureMessage">The internal failure message exposed.</param>
        /// <param name="recipient">The email address(es) the message should be sent to.</param>
        /// <returns></returns>
        Task SendNotificationOfDownloadsFailure(string orgID, string orgName, string filename, string carrier, DateTime? startedDate, DateTime failureDate, string failureMessage, string recipient);
    }
}
