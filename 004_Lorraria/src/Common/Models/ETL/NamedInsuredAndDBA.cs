/*
 * Adds nothing to BaseSalesforceModel; it gives that model its own type name.
 */
namespace Lorraria.Common.Models.ETL
{
    public class NamedInsuredAndDBA : BaseSalesforceModel
    {
    }
}
