namespace Lorraria.Common.Models.ETL.CommercialLines
{
    /// <summary>
    /// Describes a Location with a <see cref="CommercialLocation"/>.
    /// </summary>
    public interface IPropertyCoverageTyped 
    {
        /// <summary>
        /// Gets/sets normalized Coverage Description in Salesforce for this commercial policy schedule item.
        /// Used in situations when no association with individual location can be established. 
        /// </summary>
        string CoverageType { get; set; }
    }
}
