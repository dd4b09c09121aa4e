namespace Lorraria.Common
{
    /// <summary>
    /// Represents the list of known <see cref="Models.WorkQueue.QueueType"/>s.
    /// </summary>
    /// <remarks>
    /// The queue type and the WorkQueue routing code do not automatically have the
    /// same value. But in most cases they do. 
    /// </remarks>
    public static class WorkQueueType
    {
        /// <summary>
        /// Gets the string literal for the AL3 <see cref="Models.WorkQueue.QueueType"/>.
        /// </summary>
        public const string Al3 = "AL3";

        /// <summary>
        /// Gets the string literal for the DIRECTBILLING <see cref="Models.WorkQueue.QueueType"/>.
        /// </summary>
        public const string DirectBilling = "DIRECTBILLING";

        /// <summary>
        /// Gets the string literal for the RECONCILE <see cref="Models.WorkQueue.QueueType"/>.
        /// </summary>
        public const string Reconcile = "RECONCILE";
    }
}
