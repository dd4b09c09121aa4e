/*
 * Reads, creates, patches and searches DownloadFile audit documents in Cosmos DB, returning each
 * as an ItemResponse. The example host calls them in order: add the document, add a Lorraria file,
 * patch that file by index, read the document, change one transaction in memory and pass it back
 * with its indexes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Azure.Cosmos;
using Lorraria.Pipelines.Common.Models.Auditing;

namespace Lorraria.Pipelines.Common.Services
{
    public interface IDownloadAuditRepository
    {
        /// <summary>
        /// Takes the audit record id (the document's Id) before the download file id; the patch
        /// methods that take ids put the download file id first.
        /// </summary>
        Task<ItemResponse<DownloadFile>> GetDocumentAsync(string organizationId, string auditRecordId, string downloadFileId);

        Task<ItemResponse<DownloadFile>> AddDocumentAsync(DownloadFile document);

        Task<ItemResponse<DownloadFile>> PatchFromTransactionProcessorAsync(DownloadFile document, int lorrariaFileIndex, int transactionIndex);

        Task<ItemResponse<DownloadFile>> AddDefaultLorrariaFileInDocumentAsync(string organizationId, string auditRecordId, string downloadFileId, TransactionFile lorrariaFile);

        Task<ItemResponse<DownloadFile>> PatchFromTransformationProcessAsync(string organizationId, string downloadFileId, string auditRecordId, int lorrariaFileIndex, string lorrariaFileName, bool markFailureAsSkipped, string lorrariaFileErrorMessage, bool setLorrariaFileErrorMessage, TransactionSummary? transactionSummary, bool setQueuedCompletionDate);

        /// <summary>
        /// The two overloads share the total increments; this one takes a transaction increment for
        /// the first Lorraria file, the other an error message and an optional new Lorraria file.
        /// </summary>
        Task<ItemResponse<DownloadFile>> PatchFromExtractionProcessAsync(string organizationId, string downloadFileId, string auditRecordId, int incrementTotalSuccesses, int incrementTotalFailures, int incrementTotalSkipped, int incrementTotalUnprocessed, int incrementTransactionsInFirstLorrariaFile);

        Task<ItemResponse<DownloadFile>> PatchFromExtractionProcessAsync(string organizationId, string downloadFileId, string auditRecordId, int incrementTotalSuccesses, int incrementTotalFailures, int incrementTotalSkipped, int incrementTotalUnprocessed, string errorMessage, TransactionFile? newLorrariaFile);

        Task<(IEnumerable<AuditDocumentSummary> auditDocuments, string continuationToken, string statusMessage, string message)> GetAuditDocumentsAsync(AuditDocumentSearchRequest auditSearchRequest);
    }
}
