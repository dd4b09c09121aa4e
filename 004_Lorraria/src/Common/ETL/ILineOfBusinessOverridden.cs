namespace Lorraria.Common.ETL
{
    /// <summary>
    /// Describes a type that works with a specific line of business.
    /// </summary>
    public interface ILineOfBusinessOverridden
    {
        /// <summary>
        /// Gets the line of business
        /// this provider can work with.
        /// </summary>
        string LineOfBusinessCode { get; }
    }
}
