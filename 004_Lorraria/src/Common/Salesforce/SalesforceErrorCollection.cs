/*
 * Bundles every error that one CRM save returned with the raw response body and the HTTP status,
 * and joins the readable text of each error into one message. After construction Errors is never
 * null, because a null argument is replaced by an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using Lorraria.Common.Models.ETL;
using Lorraria.Common.Salesforce.Describe;

namespace Lorraria.Common.Salesforce
{
    public class SalesforceErrorCollection<T>
        where T : BaseSalesforceModel
    {
        public SalesforceErrorCollection(IEnumerable<SalesforceErrorModel<T>> errors, string rawResponse, int httpStatusCode)
        {
            Errors = errors ?? new List<SalesforceErrorModel<T>>();

            RawResponse = rawResponse;
            HttpStatusCode = httpStatusCode;
        }

        public IEnumerable<SalesforceErrorModel<T>> Errors { get; private set; }
        public string RawResponse { get; private set; }
        public int HttpStatusCode { get; private set; }

        public string FriendlyMessage
        {
            get
            {
                if (Errors != null && Errors.Any())
                {
                    // Puts one error's text per line, in the order the errors were given.
                    return string.Join("\r\n", Errors.Select(x => x.FriendlyMessage));
                }

                // When there are no errors the result is null, not an empty string.
                return null;
            }
        }
    }
}
