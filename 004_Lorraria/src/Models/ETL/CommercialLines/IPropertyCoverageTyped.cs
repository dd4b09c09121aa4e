/*
 * A commercial property model that carries a settable coverage type string.
 */
namespace Lorraria.Models.ETL.CommercialLines
{
    public interface IPropertyCoverageTyped
    {
        string CoverageType { get; set; }
    }
}
