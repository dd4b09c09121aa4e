using System.Collections.Generic;

namespace Lorraria.Common.Models.ETL
{
    /// <summary>
    /// Describes a type with a collection of coverages.
    /// </summary>
    public interface ISalesforceModelWithCoverages
    {
        /// <summary>
        /// Gets/sets the salesforce ID.
        /// </summary>
        string ID { get; set; }

        /// <summary>
        /// Gets the collection of coverages.
        /// </summary>
        ICollection<Coverage> Coverages { get; }
    }
}
