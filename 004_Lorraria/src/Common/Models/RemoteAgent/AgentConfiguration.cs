/*
 * Holds an agent's settings: a disabled flag, the Salesforce org, watched entries, three time
 * spans and two current URLs, with static properties supplying default URLs. Equals and
 * GetHashCode compare by value across all eight instance properties, so two separately built
 * configurations with the same settings are equal and hash alike.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;

using static System.TimeSpan;

namespace Lorraria.Common.Models.RemoteAgent
{
    public class AgentConfiguration
    {
        #region Predefined Configurations

        public bool IsDisabled { get; set; }
        public string SalesforceOrgId { get; set; }
        public IEnumerable<string> Watch { get; set; }
        public TimeSpan Defer { get; set; }
        public TimeSpan Iteration { get; set; }
        public TimeSpan Shutdown { get; set; }
        public string CurrentApiUrl { get; set; }
        public string CurrentDataSubmissionUrl { get; set; }
        /// <summary>
        /// Expression-bodied, so each read calls ReturnFor on the current environment with four
        /// candidate URLs and nothing is cached.
        /// </summary>
        public static string DefaultApiUrl => SystemConfiguration.CurrentEnvironment.ReturnFor(
            "https://vcloud.example/api",
            "https://approval.example/VCLOUD/api",
            "https://qa3.example/VCLOUD/api",
            "https://localhost:44320/api"
            );
        public static string DefaultDataSubmissionUrl => SystemConfiguration.CurrentEnvironment.ReturnFor(
            "https://al3.example/vrivansconnector/api/datafeed/al3",
            "https://approval.example/api/datafeed/al3",
            "http://qa3.example/vrivansconnector/api/datafeed/al3",
            "https://localhost:64769/api/datafeed/al3"
            );
        #endregion

        #region GetHashCode

        public override bool Equals(object obj)
        {
            var other = obj as AgentConfiguration;
            // Watch is compared element by element in order. Two nulls are equal, and null against
            // non-null is unequal. The strings compare by value with ==.
            return other != null
                && IsDisabled == other.IsDisabled
                && SalesforceOrgId == other.SalesforceOrgId
                && (Watch == null ? other.Watch == null : other.Watch != null && Watch.SequenceEqual(other.Watch))
                && Defer == other.Defer
                && Iteration == other.Iteration
                && Shutdown == other.Shutdown
                && CurrentApiUrl == other.CurrentApiUrl
                && CurrentDataSubmissionUrl == other.CurrentDataSubmissionUrl;
        }

        public override int GetHashCode()
        {
            // Each step multiplies the running hash and adds the next member's hash, letting int
            // overflow wrap in the default unchecked context. A null member adds 0. Watch folds
            // its items in order with a factor of 31, so the same items in a different order
            // usually hash differently.
            int hash = 3389;
            hash = (hash * 7757) + IsDisabled.GetHashCode();
            hash = (hash * 7757) + (SalesforceOrgId?.GetHashCode() ?? 0);
            hash = (hash * 7757) + (Watch != null ? Watch.Aggregate(0, (h, w) => (h * 31) + (w?.GetHashCode() ?? 0)) : 0);
            hash = (hash * 7757) + Defer.GetHashCode();
            hash = (hash * 7757) + Iteration.GetHashCode();
            hash = (hash * 7757) + Shutdown.GetHashCode();
            hash = (hash * 7757) + (CurrentApiUrl?.GetHashCode() ?? 0);
            hash = (hash * 7757) + (CurrentDataSubmissionUrl?.GetHashCode() ?? 0);

            return hash;
        }
        #endregion
    }
}
