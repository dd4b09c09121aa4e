/*
 * Holds the HTTP status, status description and failure text from a failed translation call. It
 * writes them next to the base exception data when serialized, reads them back under the same
 * three names on restore, and formats them for display.
 */
using System;
using System.Net;
using System.Runtime.Serialization;
namespace Lorraria.Common.Acord
{
    [Serializable]
    public class AL3TranslationException : Exception
    {
        public AL3TranslationException() { }
        public AL3TranslationException(string message) : base(message) { }
        public AL3TranslationException(string message, Exception inner) : base(message, inner) { }
        /// <summary>
        /// Message is always the fixed text, so the three details are only in the properties or in
        /// ToString.
        /// </summary>
        public AL3TranslationException(HttpStatusCode statusCode, string statusDescription, string errorMessage): base("AL3 translation failure caught")
        {
            this.Status = statusCode;
            this.Description = statusDescription;
            this.FailureMessage = errorMessage;
        }

        public HttpStatusCode Status { get; private set; }
        public string Description { get; private set; }
        public string FailureMessage { get; private set; }
        /// <summary>
        /// These key names must match the ones GetObjectData writes, or restoring fails.
        /// </summary>
        protected AL3TranslationException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            this.Status = (HttpStatusCode)info.GetUInt32("Status");
            this.Description = info.GetString("Description");
            this.FailureMessage = info.GetString("FailureMessage");
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");

            info.AddValue("Status", Status);
            info.AddValue("Description", Description);
            info.AddValue("FailureMessage", FailureMessage);
            // The base call adds the message, the inner exception and the other standard exception
            // data.
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Replaces the default text, so the output shows only the status and failure message, with
        /// no stack trace or inner exception.
        /// </summary>
        public override string ToString()
        {
            return string.Format(@"AL3 translation failure, HTTP reponse was {0}. Message: {1}", this.Status, this.FailureMessage);
        }
    }
}
