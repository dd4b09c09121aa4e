#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Lorraria.Models.RemoteAgent
{
	using System;
	using System.Linq;

	public class ActivationRequest
    {
        /// <summary>
        /// Unique identifier for this particular request for Remote Agent activation.
        /// </summary>
        public Guid RequestID { get; set; }
        /// <summary>
        /// Product Agent ID against which the request is sent.
        /// </summary>
        public Guid AgentID { get; set; }
        /// <summary>
        /// Timestamp of when the original request is sent
        /// </summary>
        public DateTime RequestedAtUtc { get; set; }
        /// <summary>
        /// Any additional information from user to send in the request.
        /// </summary>
        public string LocalMetadata { get; set; }
    }

    /// <summary>
    /// Successful response container for remote agent activation.
    /// </summary>
    public class ActivationResponse
    {
        public Guid AgentID { get; set; }
        public DateTime ResponseFoundAt { get; set; }
        public ActivationStatus Status { get; set; }
    }
    
    public class Agent
    {
        /// <summary>
        /// Flag indicating whether this agent will submit items to the cloud.
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// Agent ID as given by the cloud portion of VCloud.
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// The organization ID (carrier) that this agent belongs to.
        /// </summary>
        public string OrgID { get; set; }
        /// <summary>
        /// Last configuration received from the cloud.
        /// </summary>
        public AgentConfiguration Configuration { get; set; }
        /// <summary>
        /// Display name of this agent's tenant in the cloud.
        /// </summary>
        public string TenantName { get; set; }
        /// <summary>
        /// Timestamp of the last time this agent communicated with the service/cloud.
        /// </summary>
        public DateTime? LastCommunication { get; set; }
        /// <summary>
        /// Timestamp of the las time this agent uploaded a file to the cloud.
        /// </summary>
        public DateTime? LastUpload { get; set; }
    }
    
    public class AgentConfiguration
    {
        public bool IsDisabled { get; set; }
        public string SalesforceOrgId { get; set; }
        public System.Collections.Generic.IEnumerable<string> Watch { get; set; }
        public TimeSpan Defer { get; set; }
        public TimeSpan Iteration { get; set; }
        public TimeSpan Shutdown { get; set; }
        public string CurrentApiUrl { get; set; }
        public string CurrentDataSubmissionUrl { get; set; }

        public static string DefaultApiUrl =>
            SystemConfiguration.CurrentEnvironment.ReturnFor(
                production: "https://vcloud.example/api",
                staging: "http://qa-al3.example/vcloud/api",
                development: "https://localhost:44320/api"
            );

        public static string DefaultDataSubmissionUrl =>
            SystemConfiguration.CurrentEnvironment.ReturnFor(
                production: "https://al3.example/vrivansconnector/api/datafeed/al3",
                staging: "http://qa-al3.example/vrivansconnector/api/datafeed/al3",
                development: "http://localhost:50005/api/datafeed/al3"
            );

        public override bool Equals(object obj)
        {
            var other = obj as AgentConfiguration;
            if (other == null) return false;
            return IsDisabled == other.IsDisabled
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
            var a = 3389;
            a = (a * 7757) + IsDisabled.GetHashCode();
            a = (a * 7757) + (SalesforceOrgId?.GetHashCode() ?? 0);
            a = (a * 7757) + (Watch != null ? Watch.Aggregate(17, (h, s) => (h * 31) + (s?.GetHashCode() ?? 0)) : 0);
            a = (a * 7757) + Defer.GetHashCode();
            a = (a * 7757) + Iteration.GetHashCode();
            a = (a * 7757) + Shutdown.GetHashCode();
            a = (a * 7757) + (CurrentApiUrl?.GetHashCode() ?? 0);
            a = (a * 7757) + (CurrentDataSubmissionUrl?.GetHashCode() ?? 0);
            return a;
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
