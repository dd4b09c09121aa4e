/*
 * Names TransactionFile of PolicyTransactionSummary as one type, the element type of
 * PolicyDownloadFile.LorrariaFiles.
 */
namespace Lorraria.Pipelines.Common.Models.Auditing
{
    public class PolicyTransactionFile : TransactionFile<PolicyTransactionSummary>
    {
    }
}
