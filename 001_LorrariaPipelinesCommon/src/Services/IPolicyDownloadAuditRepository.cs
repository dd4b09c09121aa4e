/*
 * The same calls as IDownloadAuditRepository for policy (AL3) audit documents, with AL3 in the
 * patch names, typed to PolicyDownloadFile, PolicyTransactionFile and PolicyTransactionSummary,
 * and with the same argument orders.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Azure.Cosmos;
using Lorraria.Pipelines.Common.Models.Auditing;

namespace Lorraria.Pipelines.Common.Services
{
    public interface IPolicyDownloadAuditRepository
    {
        /// <summary>
        /// As in the other repository, the audit record id comes before the download file id here
        /// and after it in the patch methods.
        /// </summary>
        Task<ItemResponse<PolicyDownloadFile>> GetDocumentAsync(string organizationId, string auditRecordId, string downloadFileId);

        Task<ItemResponse<PolicyDownloadFile>> AddDocumentAsync(PolicyDownloadFile document);

        /// <summary>
        /// Writes back a document already read and changed in memory; the two indexes pick the
        /// Lorraria file and its transaction.
        /// </summary>
        Task<ItemResponse<PolicyDownloadFile>> PatchFromTransactionProcessorAsync(PolicyDownloadFile document, int lorrariaFileIndex, int transactionIndex);

        Task<ItemResponse<PolicyDownloadFile>> AddDefaultLorrariaFileInDocumentAsync(string organizationId, string auditRecordId, string downloadFileId, PolicyTransactionFile lorrariaFile);

        Task<ItemResponse<PolicyDownloadFile>> PatchFromAL3TransformationProcessAsync(string organizationId, string downloadFileId, string auditRecordId, int lorrariaFileIndex, string lorrariaFileName, bool markFailureAsSkipped, string lorrariaFileErrorMessage, bool setLorrariaFileErrorMessage, PolicyTransactionSummary? policyTransactionSummary, bool setQueuedCompletionDate);

        Task<ItemResponse<PolicyDownloadFile>> PatchFromAL3ExtractionProcessAsync(string organizationId, string downloadFileId, string auditRecordId, int incrementTotalSuccesses, int incrementTotalFailures, int incrementTotalSkipped, int incrementTotalUnprocessed, int incrementTransactionsInFirstLorrariaFile);

        Task<ItemResponse<PolicyDownloadFile>> PatchFromAL3ExtractionProcessAsync(string organizationId, string downloadFileId, string auditRecordId, int incrementTotalSuccesses, int incrementTotalFailures, int incrementTotalSkipped, int incrementTotalUnprocessed, string errorMessage, PolicyTransactionFile? newLorrariaFile);

        /// <summary>
        /// Unnamed tuple in the same order as IDownloadAuditRepository's: documents, continuation
        /// token (which may be null here), status message, message.
        /// </summary>
        Task<(IEnumerable<AuditDocumentSummary>, string?, string, string)> GetAuditDocumentsAsync(AuditDocumentSearchRequest auditSearchRequest);
    }
}
