namespace Lorraria.Common
{
    /// <summary>
    /// Represents a classification of incoming messages, typically from a service bus.
    /// Used primarily to determine the service constructor made available to process incoming messages.
    /// </summary>
    public enum BusinessRouting
    {
        /// <summary>
        /// Represents a message that is expected to be processed with the service constructors not marked for sync or load.
        /// </summary>
        /// <remarks>
        /// If no other Business Routing is specified in the message, this is the default route it will take.
        /// </remarks>
        Normal,
        /// <summary>
        /// Represents a message that is expected to be processed with the service constructors only marked for load.
        /// </summary>
        /// <remarks>
        /// Constructors are typically marked for only load when they do concurrent, long-running and high-volume operations, 
        /// and thereby produce messages to thousands of accounts over a longer period of time than is acceptable for be 
        /// coupled with realtime downloads.
        /// </remarks>
        Load,
        /// <summary>
        /// Represents a message that is expected to be processed with the service constructors only marked for sync.
        /// </summary>
        /// <remarks>
        /// Constructors are typically marked for only sync when they do concurrent, throttled or periodic operations, 
        /// and thereby do no suffer from the likely transient exception issues that load or normal processing may encounter.
        /// </remarks>
        Sync
    }
}
