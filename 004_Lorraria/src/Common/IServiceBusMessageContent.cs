namespace Lorraria.Common
{
    /// <summary>
    /// Describes an object with an identifier able to be tracked in application Insights.
    /// </summary>
    public interface IServiceBusMessageContent
    {
        /// <summary>
        /// Gets the unique identifier of the message. This should be a GUID.
        /// See: https://docs.microsoft.com/en-us/dotnet/standard/microservices-architecture/multi-container-microservice-net-applications/integration-event-based-microservice-communications#idempotent-update-handlers
        /// </summary>
        string MessageId { get; }
    }
}
