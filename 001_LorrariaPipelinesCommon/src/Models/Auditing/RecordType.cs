/*
 * Audit record kind; with no explicit values, File is 0 and Transaction 1.
 */
namespace Lorraria.Pipelines.Common.Models.Auditing
{
    public enum RecordType
    {
        File,
        Transaction
    }
}
