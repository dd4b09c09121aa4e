/*
 * Exposes a line-of-business code that an implementing type supplies.
 */
namespace Lorraria.ETL
{
    public interface ILineOfBusinessOverridden
    {
        string LineOfBusinessCode { get; }
    }
}
