using System.ComponentModel.DataAnnotations;

namespace Lorraria.Common.Models
{
    /// <summary>
    /// Represents the result object after uploading a datafeed .020 file to tenant.
    /// </summary>
    public class DatafeedUploadFileResult
    {
        /// <summary>
        /// If false, indicates the process failed to upload.
        /// </summary>
        public bool Success { get; set; } = false;
        /// <summary>
        /// The policy download detail id if processed successfully.
        /// </summary>
        public string PolicyDownloadDetailId { get; set; } = string.Empty;
        /// <summary>
        /// The policy id if processed successfully.
        /// </summary>
        public string PolicyId { get; set; } = string.Empty;
        /// <summary>
        /// The error message if an error was encountered while processing.
        /// </summary>
        public string ErrorMessage { get; set; } = string.Empty;
        /// <summary>
        /// The line of business from the policy upload.
        /// </summary>
        public string LineOfBusiness { get; set; } = string.Empty;
        /// <summary>
        /// If true, will be sent to Inbox
        /// </summary>
        public bool SentToInbox { get; set; } = false;
        /// <summary>
        /// The message, if sent to inbox.
        /// </summary>
        public string Message { get; set; } = string.Empty;
        /// <summary>
        /// The transation code if it processed followed the Datafeed naming standard. If not, it will be empty.
        /// </summary>
        public string TransactionCode { get; set; } = string.Empty;
    }
}
