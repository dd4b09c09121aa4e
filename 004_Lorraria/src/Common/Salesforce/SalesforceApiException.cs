/*
 * Wraps errors returned by the CRM API as exceptions. The non-generic base handles message-only
 * cases. The generic subtype, limited to BaseSalesforceModel types, can also carry the
 * SalesforceErrorCollection<T> the API returned, and a single catch of the base type handles
 * errors for every model type.
 */
using System;

using Lorraria.Common.Models.ETL;

namespace Lorraria.Common.Salesforce
{
    public class SalesforceApiException : Exception
    {
        public SalesforceApiException()
        {
        }

        public SalesforceApiException(string message)
            : base(message)
        {
        }

        public SalesforceApiException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

    public class SalesforceApiException<T> : SalesforceApiException
        where T : BaseSalesforceModel
    {
        public SalesforceApiException()
        {
        }

        public SalesforceApiException(string message)
            : base(message)
        {
        }

        public SalesforceApiException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// The collection's FriendlyMessage becomes the exception message, so a null collection
        /// throws NullReferenceException here before SalesforceErrors is set.
        /// </summary>
        public SalesforceApiException(SalesforceErrorCollection<T> salesforceError)
            : base(message: salesforceError.FriendlyMessage)
        {
            SalesforceErrors = salesforceError;
        }

        /// <summary>
        /// The set of errors returned by the Salesforce API wrapped in a collection
        /// </summary>
        public SalesforceErrorCollection<T> SalesforceErrors { get; set; }
    }
}
