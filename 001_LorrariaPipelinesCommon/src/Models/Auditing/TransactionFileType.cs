/*
 * Transaction file category; implicit values run from Policy 0 through Claim 3.
 */
namespace Lorraria.Pipelines.Common.Models.Auditing
{
    public enum TransactionFileType
    {
        Policy,
        DirectBill,
        EDoc,
        Claim,
    }
}
