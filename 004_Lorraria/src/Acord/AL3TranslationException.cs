/*
 * Carries the HTTP status, its description and a failure message for a failed AL3 translation, and
 * keeps them across serialization. GetObjectData writes the three values and the protected
 * constructor reads them back under the same keys, so the two must keep matching names.
 */
using System;
using System.Net;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Lorraria.Acord
{
    [Serializable]
    public class AL3TranslationException : Exception
    {
        public AL3TranslationException()
        {
        }

        public AL3TranslationException(string message) : base(message)
        {
        }

        public AL3TranslationException(string message, Exception inner) : base(message, inner)
        {
        }

        public AL3TranslationException(HttpStatusCode statusCode, string statusDescription, string errorMessage)
            : base(string.Format("AL3 translation failure caught"))
        {
            // Only this constructor sets the three properties; the others leave Status at zero and
            // both strings null.
            Status = statusCode;
            Description = statusDescription;
            FailureMessage = errorMessage;
        }

        #region Properties

        public HttpStatusCode Status { get; private set; }
        public string Description { get; private set; }
        public string FailureMessage { get; private set; }

        #endregion

        // Constructor needed for serialization 
        // when exception propagates from a remoting server to the client.
        protected AL3TranslationException(SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            Status = (HttpStatusCode) info.GetUInt32("Status");
            Description = info.GetString("Description");
            FailureMessage = info.GetString("FailureMessage");
        }

        [SecurityPermission(SecurityAction.Demand,
            Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info,
            StreamingContext context)
        {
            if (info == null) throw new ArgumentNullException("info");
            info.AddValue("Status", Status);
            info.AddValue("Description", Description);
            info.AddValue("FailureMessage", FailureMessage);
            // The base call adds the standard exception fields, such as the message and inner
            // exception, alongside the three custom values.
            base.GetObjectData(info, context);
        }

        public override string ToString()
        {
            // Replaces the default text, so the stack trace, inner exception and Description do
            // not appear.
            return string.Format("AL3 translation failure, HTTP reponse was {0}. Message: {1}", Status, FailureMessage);
        }
    }
}
