/*
 * Stores and updates per-download audit records in one Azure Cosmos DB container, where each
 * record tracks one downloaded file, the transaction files produced from it, and running totals of
 * successful, failed, skipped and unprocessed transactions. A record is created once with
 * AddDocumentAsync, and each later pipeline stage changes only the fields it owns through a
 * partial patch instead of rewriting the whole item. Every read and write addresses the item by
 * its id plus a two-level partition key built from the download file id and the organization id.
 * GetAuditDocumentsAsync builds a parameterised query from search criteria and returns one page of
 * summaries with a continuation token. Failures are logged with the organization and file name,
 * then rethrown, except in the search path and the lookup upsert.
 */
using Microsoft.Azure.Cosmos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Serilog;
using Lorraria.Pipelines.Common.Extensions;
using Lorraria.Pipelines.Common.Models.Auditing;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using Mapster;
using System.Linq.Expressions;

namespace Lorraria.Pipelines.Common.Services
{
    /// <summary>
    /// Holds no per-call state beyond the container handle and the lookup repository, so all calls
    /// share one instance's fields and differ only in their arguments.
    /// </summary>
    public class PolicyDownloadAuditRepository : IPolicyDownloadAuditRepository
    {
        /// <summary>
        /// Database and container are fixed by these names, so every instance of this repository
        /// reads and writes the same container.
        /// </summary>
        const string DatabaseName = "DownloadAuditing";
        const string ContainerName = "DownloadPipelineAudit";

        readonly CosmosClient _cosmosClient;
        readonly Database _database;
        readonly Container _container;
        readonly IDownloadDetailLookupRepository _downloadDetailLookupRepository;

        public PolicyDownloadAuditRepository(CosmosClient cosmosClient, IDownloadDetailLookupRepository downloadDetailLookupRepository)
        {
            _cosmosClient = cosmosClient;
            // GetDatabase and GetContainer only build local proxies in the Cosmos SDK and make no
            // service call, so a missing database or container surfaces on the first read or
            // write, not here.
            _database = _cosmosClient.GetDatabase(DatabaseName);
            _container = _database.GetContainer(ContainerName);
            _downloadDetailLookupRepository = downloadDetailLookupRepository;
        }

        /// <summary>
        /// Both components are required, and a blank value fails before any request is sent. The
        /// builder order is file id first, then organization id; it must match the order of the
        /// container's hierarchical partition key paths, or lookups will target the wrong logical
        /// partition.
        /// </summary>
        private static PartitionKey GetPartitionKey(string organizationId, string policyDownloadFileId)
        {
            if (string.IsNullOrWhiteSpace(organizationId))
            {
                throw new ArgumentOutOfRangeException(nameof(organizationId), "Invalid PartitionKey.");
            }

            if (string.IsNullOrWhiteSpace(policyDownloadFileId))
            {
                throw new ArgumentOutOfRangeException(nameof(policyDownloadFileId), "Invalid PartitionKey.");
            }

            // For example, organization "A" and file "F" produce the key ["F", "A"], which is the
            // same key AddDocumentAsync writes the item under.
            return new PartitionKeyBuilder().Add(policyDownloadFileId).Add(organizationId).Build();
        }

        /// <summary>
        /// Parameter order here is organization, record id, file id, which differs from the order
        /// used by some other methods in this class, so callers must pass arguments by position
        /// with care.
        /// </summary>
        public async Task<ItemResponse<PolicyDownloadFile>> GetDocumentAsync(string organizationId, string auditRecordId, string downloadFileId)
        {
            try
            {
                // ReadItemAsync throws a CosmosException for error statuses such as not found, so
                // that case reaches the catch block, is logged and is rethrown.
                var response = await _container.ReadItemAsync<PolicyDownloadFile>(auditRecordId, GetPartitionKey(organizationId, downloadFileId));
                // The clone is kept as a snapshot of the stored state;
                // PatchFromTransactionProcessorAsync compares against it to tell how a
                // transaction's outcome changed, so it must be taken before the caller edits the
                // returned resource.
                response.Resource.OriginalEntity = response.Resource.Clone();

                if ((int)response.StatusCode >= 400)
                {
                    Log.Error("There was a problem reading a PolicyDownloadDocument for organization {OrganizationId}, status code {StatusCode} with download fileId of {PolicyDownloadFileId} and ID of {DocumentId}",
                        organizationId,
                        response?.StatusCode.ToString(),
                        downloadFileId,
                        auditRecordId);
                }

                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex,
                    "An exception of type {ExceptionType} was caught reading a PolicyDownloadDocument for organization {OrganizationId} with download fileId of {PolicyDownloadFileId} and ID of {DocumentId}",
                    ex.GetType(),
                    organizationId,
                    downloadFileId,
                    auditRecordId);
                throw;
            }
        }

        /// <summary>
        /// The partition key is computed before any change to the document, so a blank organization
        /// or file id throws and nothing is written.
        /// </summary>
        public async Task<ItemResponse<PolicyDownloadFile>> AddDocumentAsync(PolicyDownloadFile document)
        {
            try
            {
                var partitionKey = GetPartitionKey(document.OrganizationId, document.PolicyDownloadFileId);

                // Both timestamps are normalised to a zero UTC offset before storage, so the
                // string range comparisons in GenerateSearchQuery see one consistent format for a
                // given instant.
                document.IvansSentDate = document.IvansSentDate?.ToUniversalTime();
                document.NotifiedTimestamp = document.NotifiedTimestamp.ToUniversalTime();

                // Creating an item whose id already exists in the same partition makes the SDK
                // throw a conflict, which is logged and rethrown below.
                var response = await _container.CreateItemAsync(document, partitionKey);

                if ((int)response.StatusCode >= 400)
                {
                    Log.Error("There was a problem creating a PolicyDownloadDocument for organization {OrganizationId}, status code {StatusCode} received while uploading document for file {FileName}",
                        document.OrganizationId,
                        response?.StatusCode.ToString(),
                        document.OriginalFileName);
                }

                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex,
                    "An exception of type {ExceptionType} was caught creating a PolicyDownloadDocument for organization {OrganizationId} while uploading document for file {FileName}",
                    ex.GetType(),
                    document.OrganizationId,
                    document.OriginalFileName);
                throw;
            }
        }

        /// <inheritdoc />
        public async Task<ItemResponse<PolicyDownloadFile>> PatchFromTransactionProcessorAsync(PolicyDownloadFile document, int lorrariaFileIndex, int transactionIndex)
        {
            try
            {
                var partitionKey = GetPartitionKey(document.OrganizationId, document.PolicyDownloadFileId);

                // Some data calculated during running of this methods is transformed and saved to a PolicyTransactionSummary
                // To retrieve it we need to make sure the document passed in has the transactionFile and summary information at the indexes passed in
                // Although we do not use the transactionFile in the method we check for its existence so that we make sure that were working with a valid index for one that exists in the document
                var transactionFile = document.LorrariaFiles.ElementAt(lorrariaFileIndex);
                // ElementAt throws when either index is past the end of its sequence; that
                // exception is logged by the outer handler and rethrown, so the null check below
                // only catches an entry that exists but is null.
                var transactionSummary = transactionFile?.Transactions.ElementAt(transactionIndex);

                if (transactionSummary == null)
                {
                    throw new InvalidOperationException("Invalid LorrariaFileIndex or TransactionIndex.");
                }

                //Read the previous document value and save it in the object property used to keep the original entity for comparison
                if (document.OriginalEntity == null)
                {
                    // Documents that did not come from GetDocumentAsync carry no snapshot, so the
                    // stored version is read here and used as the baseline; this adds one extra
                    // read to the call.
                    var readResponse = await GetDocumentAsync(document.OrganizationId, document.Id, document.PolicyDownloadFileId);
                    document.OriginalEntity = readResponse.Resource;
                }

                // ElementAtOrDefault is used here, not ElementAt, because the stored document may
                // not yet have a summary at these indexes; in that case summary stays null and the
                // transaction is treated as previously unprocessed.
                var summary = document.OriginalEntity.LorrariaFiles.ElementAtOrDefault(lorrariaFileIndex)?.Transactions.ElementAtOrDefault(transactionIndex);

                //We use a patch item call to target the one property in a more lightweight manner so that it is cheaper and because we are processing 
                //against one transaction we do not take into consideration other ongoing transaction summaries.

                var operations = new List<PatchOperation>
                {
                    PatchOperation.Replace(path: $"/lorrariaFiles/{lorrariaFileIndex}/transactions/{transactionIndex}",
                        value: transactionSummary)
                };

                // Move the transaction from its previous total to the total matching its current outcome
                if (summary == null)
                {
                    var previousTotal = "/totalUnprocessed";
                    var currentTotal = "/totalUnprocessed";

                    if (transactionSummary.Success.HasValue)
                    {
                        currentTotal = transactionSummary.Success.Value ? "/totalSuccesses" : "/totalFailures";
                    }

                    operations.Add(PatchOperation.Increment(currentTotal, 1));
                    operations.Add(PatchOperation.Increment(previousTotal, -1));
                }
                else if (transactionSummary.Success != summary.Success)
                {
                    var previousTotal = "/totalUnprocessed";
                    var currentTotal = "/totalUnprocessed";

                    if (summary.Success.HasValue)
                    {
                        previousTotal = summary.Success.Value ? "/totalSuccesses" : "/totalFailures";
                    }

                    if (transactionSummary.Success.HasValue)
                    {
                        currentTotal = transactionSummary.Success.Value ? "/totalSuccesses" : "/totalFailures";
                    }

                    operations.Add(PatchOperation.Increment(currentTotal, 1));
                    operations.Add(PatchOperation.Increment(previousTotal, -1));
                }

                // The replace and the counter increments go in a single patch request, which
                // Cosmos applies to the item all together or not at all, so the totals cannot
                // drift from the stored summary through a partial write.
                var response = await _container.PatchItemAsync<PolicyDownloadFile>(document.Id, partitionKey, operations);

                if ((int)response.StatusCode >= 400)
                {
                    Log.Error("There was a problem in {MethodName} patching a PolicyDownloadDocument for organization {OrganizationId}, status code {StatusCode} received while uploading document for file {FileName}",
                                        MethodBase.GetCurrentMethod().Name,
                                        document.OrganizationId,
                                        response?.StatusCode,
                                        document.OriginalFileName);
                }

                // This step runs only after the patch call has returned, and only when the summary
                // carries a detail id; it records which audit record and file that detail belongs
                // to.
                if (!string.IsNullOrWhiteSpace(transactionSummary.PolicyDownloadDetailId))
                {
                    try
                    {
                        var mapping = new AuditDownloadDetailMapping()
                        {
                             OrganizationId = document.OrganizationId,
                             DownloadDetailId = transactionSummary.PolicyDownloadDetailId,
                             AuditRecordId = document.Id,
                             DownloadType = document.DownloadType,
                             DownloadFileId = document.PolicyDownloadFileId
                        };

                        await _downloadDetailLookupRepository.UpsertDocumentAsync(mapping);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex,
                                  "An exception of type {ExceptionType} was caught in {MethodName} trying to upsert a AuditDownloadDetailMapping record for organization {OrganizationId} while uploading document for file {FileName}",
                                  ex.GetType(),
                                  MethodBase.GetCurrentMethod().Name,
                                  document.OrganizationId,
                                  document.OriginalFileName);
                    }
                }

                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex,
                                "An exception of type {ExceptionType} was caught in {MethodName} patching a PolicyDownloadDocument for organization {OrganizationId} while uploading document for file {FileName}",
                                ex.GetType(),
                                MethodBase.GetCurrentMethod().Name,
                                document.OrganizationId,
                                document.OriginalFileName);
                throw;
            }
        }

        /// <summary>
        /// The timestamp is taken before the try block, so the recorded download time is the moment
        /// the call began, not when the patch was sent.
        /// </summary>
        public async Task<ItemResponse<PolicyDownloadFile>> AddDefaultLorrariaFileInDocumentAsync(string organizationId, string auditRecordId, string downloadFileId, PolicyTransactionFile lorrariaFile)
        {
            var currentDateTime = DateTime.UtcNow;

            try
            {
                var partitionKey = GetPartitionKey(organizationId, downloadFileId);

                // Add on an existing property replaces its value, so repeated calls overwrite
                // downloadedTimestamp with the latest time, while the "-" index appends the new
                // file to the end of lorrariaFiles each time.
                var operations = new List<PatchOperation>
                {
                    PatchOperation.Add(path: "/downloadedTimestamp",
                        value: currentDateTime),
                    PatchOperation.Add(path: $"/lorrariaFiles/-",
                        value: lorrariaFile)
                };

                var response = await _container.PatchItemAsync<PolicyDownloadFile>(auditRecordId, partitionKey, operations);

                if ((int)response.StatusCode >= 400)
                {
                    Log.Error("There was a problem in {MethodName} patching a PolicyDownloadDocument for organization {OrganizationId}, status code {StatusCode} received while uploading document for file {FileName}",
                        MethodBase.GetCurrentMethod().Name,
                        organizationId,
                        response?.StatusCode.ToString(),
                        lorrariaFile.FileName);
                }

                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex,
                    "An exception of type {ExceptionType} was caught in {MethodName} patching a PolicyDownloadDocument for organization {OrganizationId} while uploading document for file {FileName}",
                    ex.GetType(),
                    MethodBase.GetCurrentMethod().Name,
                    organizationId,
                    lorrariaFile.FileName);
                throw;
            }
        }

        /// <summary>
        /// Builds a patch only from the parts its flags and arguments ask for: an error message, an
        /// outcome count with a new transaction summary, and a queued timestamp. These target one
        /// file by index and go out in a single request.
        /// </summary>
        public async Task<ItemResponse<PolicyDownloadFile>> PatchFromAL3TransformationProcessAsync(string organizationId, string downloadFileId, string auditRecordId, int lorrariaFileIndex, string lorrariaFileName, bool markFailureAsSkipped, string lorrariaFileErrorMessage, bool setLorrariaFileErrorMessage, PolicyTransactionSummary? policyTransactionSummary, bool setQueuedCompletionDate)
        {
            try
            {
                var partitionKey = GetPartitionKey(organizationId, downloadFileId);

                var operations = new List<PatchOperation>();

                // The flag, not the message value, decides whether to write, so a caller can
                // deliberately set the message to empty or null.
                if (setLorrariaFileErrorMessage)
                {
                    operations.Add(PatchOperation.Set(path: $"/lorrariaFiles/{lorrariaFileIndex}/errorMessage", value: lorrariaFileErrorMessage));
                }

                // Each summary appended here moves at most one transaction out of
                // totalUnprocessed. A summary whose Success has no value is still appended but
                // changes no counter, so it stays counted as unprocessed.
                if (policyTransactionSummary != null)
                {
                    // Increment Totals
                    if (policyTransactionSummary.Success.HasValue)
                    {
                        if (policyTransactionSummary.Success.Value)
                        {
                            operations.Add(PatchOperation.Increment("/totalSuccesses", 1));

                            operations.Add(PatchOperation.Increment("/totalUnprocessed", -1));
                        }
                        else
                        {
                            // With markFailureAsSkipped, a failed transaction is counted as
                            // skipped instead of failed; either way totalUnprocessed drops by one.
                            if (markFailureAsSkipped)
                            {
                                operations.Add(PatchOperation.Increment("/totalSkipped", 1));
                            }
                            else
                            {
                                operations.Add(PatchOperation.Increment("/totalFailures", 1));
                            }

                            operations.Add(PatchOperation.Increment("/totalUnprocessed", -1));
                        }
                    }

                    // The "-" path appends the summary to the end of this file's transactions
                    // array, so the order of calls decides each summary's position, which
                    // PatchFromTransactionProcessorAsync later addresses by index.
                    operations.Add(PatchOperation.Add(path: $"/lorrariaFiles/{lorrariaFileIndex}/transactions/-",
                        value: policyTransactionSummary));
                }

                if (setQueuedCompletionDate)
                {
                    // Uses the time at the moment the patch is built, not a value from the caller.
                    operations.Add(PatchOperation.Set(path: $"/lorrariaFiles/{lorrariaFileIndex}/transactionsQueuedTimestamp",
                        value: DateTimeOffset.UtcNow));
                }

                var response = await _container.PatchItemAsync<PolicyDownloadFile>(auditRecordId, partitionKey, operations);

                if ((int)response.StatusCode >= 400)
                {
                    Log.Error("There was a problem in {MethodName} patching a PolicyDownloadDocument for organization {OrganizationId}, status code {StatusCode} received while uploading document for file {FileName}",
                        MethodBase.GetCurrentMethod().Name,
                        organizationId,
                        response?.StatusCode.ToString(),
                        lorrariaFileName);
                }

                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex,
                    "An exception of type {ExceptionType} was caught in {MethodName} patching a PolicyDownloadDocument for organization {OrganizationId} while uploading document for file {FileName}",
                    ex.GetType(),
                    MethodBase.GetCurrentMethod().Name,
                    organizationId,
                    lorrariaFileName);
                throw;
            }
        }

        /// <summary>
        /// Each counter argument is a signed delta and is sent only when non-zero, so negative
        /// values decrease a total. The last argument is not a delta: any value of zero or more
        /// overwrites the first file's transactionCount, and a negative value leaves it unchanged.
        /// </summary>
        public async Task<ItemResponse<PolicyDownloadFile>> PatchFromAL3ExtractionProcessAsync(string organizationId, string downloadFileId, string auditRecordId, int incrementTotalSuccesses, int incrementTotalFailures, int incrementTotalSkipped, int incrementTotalUnprocessed, int incrementTransactionsInFirstLorrariaFile)
        {
            try
            {
                var partitionKey = GetPartitionKey(organizationId, downloadFileId);

                var operations = new List<PatchOperation>();

                if (incrementTotalSuccesses != 0)
                {
                    operations.Add(PatchOperation.Increment("/totalSuccesses", incrementTotalSuccesses));
                }
                if (incrementTotalFailures != 0)
                {
                    operations.Add(PatchOperation.Increment("/totalFailures", incrementTotalFailures));
                }
                if (incrementTotalSkipped != 0)
                {
                    operations.Add(PatchOperation.Increment("/totalSkipped", incrementTotalSkipped));
                }
                if (incrementTotalUnprocessed != 0)
                {
                    operations.Add(PatchOperation.Increment("/totalUnprocessed", incrementTotalUnprocessed));
                }
                if (incrementTransactionsInFirstLorrariaFile >= 0)
                {
                    // Always targets index 0, so the item must already hold at least one entry in
                    // lorrariaFiles for this path to resolve.
                    operations.Add(PatchOperation.Set("/lorrariaFiles/0/transactionCount", incrementTransactionsInFirstLorrariaFile));
                }

                // If every delta is zero and the count argument is negative, the operations list
                // sent here is empty.
                var response = await _container.PatchItemAsync<PolicyDownloadFile>(auditRecordId, partitionKey, operations);

                if ((int)response.StatusCode >= 400)
                {
                    Log.Error("There was a problem in {MethodName} patching a PolicyDownloadDocument for organization {OrganizationId}, status code {StatusCode} received while uploading document",
                        MethodBase.GetCurrentMethod().Name,
                        organizationId,
                        response?.StatusCode.ToString());
                }

                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex,
                    "An exception of type {ExceptionType} was caught in {MethodName} patching a PolicyDownloadDocument for organization {OrganizationId} while uploading document",
                    ex.GetType(),
                    MethodBase.GetCurrentMethod().Name,
                    organizationId);
                throw;
            }
        }

        /// <summary>
        /// Unlike the other overload, this one always writes the top-level errorMessage, even when
        /// the argument is null or empty, so each call replaces any earlier message. Counter deltas
        /// follow the same non-zero rule, and a supplied file is appended to lorrariaFiles.
        /// </summary>
        public async Task<ItemResponse<PolicyDownloadFile>> PatchFromAL3ExtractionProcessAsync(string organizationId, string downloadFileId, string auditRecordId, int incrementTotalSuccesses, int incrementTotalFailures, int incrementTotalSkipped, int incrementTotalUnprocessed, string errorMessage, PolicyTransactionFile? newLorrariaFile)
        {
            try
            {
                var partitionKey = GetPartitionKey(organizationId, downloadFileId);

                var operations = new List<PatchOperation>
                {
                    PatchOperation.Set("/errorMessage", errorMessage)
                };

                if (incrementTotalSuccesses != 0)
                {
                    operations.Add(PatchOperation.Increment("/totalSuccesses", incrementTotalSuccesses));
                }
                if (incrementTotalFailures != 0)
                {
                    operations.Add(PatchOperation.Increment("/totalFailures", incrementTotalFailures));
                }
                if (incrementTotalSkipped != 0)
                {
                    operations.Add(PatchOperation.Increment("/totalSkipped", incrementTotalSkipped));
                }
                if (incrementTotalUnprocessed != 0)
                {
                    operations.Add(PatchOperation.Increment("/totalUnprocessed", incrementTotalUnprocessed));
                }
                if (newLorrariaFile != null)
                {
                    operations.Add(PatchOperation.Add(path: $"/lorrariaFiles/-",
                        value: newLorrariaFile));
                }

                var response = await _container.PatchItemAsync<PolicyDownloadFile>(auditRecordId, partitionKey, operations);

                if ((int)response.StatusCode >= 400)
                {
                    Log.Error("There was a problem in {MethodName} patching a PolicyDownloadDocument for organization {OrganizationId}, status code {StatusCode} received while uploading document for file {FileName}",
                        MethodBase.GetCurrentMethod().Name,
                        organizationId,
                        response?.StatusCode.ToString(),
                        newLorrariaFile?.FileName);
                }

                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex,
                    "An exception of type {ExceptionType} was caught in {MethodName} patching a PolicyDownloadDocument for organization {OrganizationId} while uploading document for file {FileName}",
                    ex.GetType(),
                    MethodBase.GetCurrentMethod().Name,
                    organizationId,
                    newLorrariaFile?.FileName);
                throw;
            }
        }

        /// <summary>
        /// Retrieves audit documents based on search criteria and day range
        /// and returns the list of audit documents
        /// </summary>
        /// <param name="auditSearchRequest">the search criteria</param>
        /// <returns>(IEnumerable<AuditDocumentSummary>, string?, string, string)</returns>
        public async Task<(IEnumerable<AuditDocumentSummary>, string?, string, string)> GetAuditDocumentsAsync(AuditDocumentSearchRequest auditSearchRequest)
        {
            // The list is created before the try so every return path, including the catch blocks,
            // can hand back an empty collection instead of null.
            List<AuditDocumentSummary> results = new();
            try
            {
                // This throws InvalidOperationException when OrganizationId is blank, which the
                // first catch below turns into an "unsuccess" result instead of letting it
                // propagate.
                var documentQuery = GenerateSearchQuery(auditSearchRequest);

                if (documentQuery != null)
                {
                    // A blank continuation token is passed as null, which starts the query from
                    // the first page; MaxRecords caps how many items that page can hold.
                    var feedIterator = _container.GetItemQueryIterator<PolicyDownloadFile>(
                            queryDefinition: documentQuery,
                            continuationToken: string.IsNullOrWhiteSpace(auditSearchRequest.NextPageContinuationToken) ? null : auditSearchRequest.NextPageContinuationToken,
                            requestOptions: new QueryRequestOptions()
                            {
                                MaxItemCount = auditSearchRequest.MaxRecords
                            }
                        );

                    if (feedIterator != null)
                    {
                        // Only one page is read per call; callers get more results by sending the
                        // returned continuation token back in NextPageContinuationToken.
                        var response = await feedIterator.ReadNextAsync();
                        // The token is null when the query has no further pages.
                        var nextContinuationToken = response.ContinuationToken;

                        foreach (var document in response)
                        {
                            // Mapster copies matching properties onto the summary type, and the
                            // last-updated time is then computed separately because it is derived
                            // from nested timestamps, not from a single field.
                            var auditDocumentSummary = document.Adapt<AuditDocumentSummary>();
                            if (auditDocumentSummary != null)
                            {
                                auditDocumentSummary.LastUpdatedTime = GetLastUpdatedTime(document);
                                results.Add(auditDocumentSummary);
                            }
                        }

                        // The third element is a status word, either "success" or "unsuccess", and
                        // the fourth is an error text that is empty on success.
                        return (results, nextContinuationToken, "success", string.Empty);
                    }
                    else
                    {
                        Log.Warning("Retrieving audit documents for organizationId {OrganizationId} and continuation token {continuationToken} was unsuccessful in {MethodName}", auditSearchRequest.OrganizationId, auditSearchRequest.NextPageContinuationToken, MethodBase.GetCurrentMethod().Name);
                        // On failure, the caller's own continuation token is echoed back, so a
                        // retry resumes from the same page.
                        return (results, auditSearchRequest.NextPageContinuationToken, "unsuccess", "Retrieving audit documents unsuccessful");
                    }
                }
                else
                {
                    Log.Warning("Could not generate a query to retrieve audit documents for organizationId {OrganizationId} and continuation token {continuationToken} was unsuccessful in {MethodName}", auditSearchRequest.OrganizationId, auditSearchRequest.NextPageContinuationToken, MethodBase.GetCurrentMethod().Name);
                    return (results, auditSearchRequest.NextPageContinuationToken, "unsuccess", "Retrieving audit documents unsuccessful since it was unable to generate a search query with the given parameters");
                }
            }
            catch (InvalidOperationException ex)
            {
                Log.Error(ex, "An exception of type {ExceptionType} caught in {MethodName} while retrieving audit documents. This might be due to null or empty OrganizationId", ex.GetType(), MethodBase.GetCurrentMethod().Name);
                return (results, auditSearchRequest.NextPageContinuationToken, "unsuccess", "OrganizationId cannot be empty or null");
            }
            catch (Exception ex)
            {
                Log.Error(ex, "An exception of type {ExceptionType} caught in {MethodName} while retrieving audit documents for organization {OrganizationId} and continuation token {continuationToken}", ex.GetType(), MethodBase.GetCurrentMethod().Name, auditSearchRequest.OrganizationId, auditSearchRequest.NextPageContinuationToken);
                return (results, auditSearchRequest.NextPageContinuationToken, "unsuccess", "An exception caught in {MethodName} while retrieving audit documents");
            }
        }

        /// <summary>
        /// Retrieves the most recent date corresponding to either notified, downloaded/queued or processed
        /// from documents for a organizationId and search criteria
        /// </summary>
        /// <param name="policyDownloadFile">the policyDownloadFile passed in</param>
        /// <returns>the last updated time from dates that correspond to notified, downloaded/queued or processed from documents for a organizationId and search criteria</returns>
        private static DateTimeOffset? GetLastUpdatedTime(PolicyDownloadFile? policyDownloadFile)
        {
            // Timestamps are compared as whole Unix seconds, so any sub-second part is dropped
            // from the result.
            if (policyDownloadFile is not null && policyDownloadFile is PolicyDownloadFile)
            {
                var lorrariaFiles = policyDownloadFile.LorrariaFiles;
                // Missing queued, processed or per-transaction timestamps fall back to
                // NotifiedTimestamp, and empty collections contribute 0. For example, notified at
                // 1000 s, a file queued at 1200 s with no processed time, and one transaction
                // processed at 1500 s give the candidates 1000, 1200 and 1500, so the result is
                // 1500.
                var source = new List<long>()
                {
                    policyDownloadFile.NotifiedTimestamp.ToUnixTimeSeconds(),
                    lorrariaFiles.Any() ? lorrariaFiles.Max(x => Math.Max(x.TransactionsQueuedTimestamp.GetValueOrDefault(policyDownloadFile.NotifiedTimestamp).ToUnixTimeSeconds(), x.TransactionsProcessedTimestamp.GetValueOrDefault(policyDownloadFile.NotifiedTimestamp).ToUnixTimeSeconds())) : 0,
                    lorrariaFiles.SelectMany(x => x.Transactions).Any() ? lorrariaFiles.SelectMany(x => x.Transactions).Max(x => x.ProcessedTimestamp.GetValueOrDefault(policyDownloadFile.NotifiedTimestamp).ToUnixTimeSeconds()) : 0
                };
                // FromUnixTimeSeconds returns a value with a zero UTC offset, whatever offset the
                // source timestamps had.
                return DateTimeOffset.FromUnixTimeSeconds(source.Max());
            }

            // Reached only for a null argument; the caller skips that case anyway, because Adapt
            // runs first on a non-null document.
            return default(DateTimeOffset?);
        }

        /// <summary>
        /// Generates a query to retrieve audit documents based on search criteria and days-range
        /// </summary>
        /// <param name="auditDocumentSearchRequest">the search criteria</param>
        /// <returns>the query to retrieve the audit documents</returns>
        private static QueryDefinition GenerateSearchQuery(AuditDocumentSearchRequest auditDocumentSearchRequest)
        {
            // Clauses are appended to the WHERE text in the same conditions used below to attach
            // parameters, so each @name placed in the text always gets a value; changing one
            // condition without the other breaks the query.
            StringBuilder query = new();
            if (!string.IsNullOrWhiteSpace(auditDocumentSearchRequest.OrganizationId))
            {
                query.Append(" c.organizationId = @organizationId");

                if (!string.IsNullOrWhiteSpace(auditDocumentSearchRequest.Mailbox))
                    query.Append(" and c.mailbox = @mailbox");
                if (!string.IsNullOrWhiteSpace(auditDocumentSearchRequest.IvansSendingMailbox))
                    query.Append(" and c.ivansSendingMailbox = @ivansSendingMailbox");
                if (auditDocumentSearchRequest.DownloadType != null)
                    query.Append(" and c.downloadType = @downloadType");

                // Selects which stored timestamp the date range filters on; an unrecognised
                // DateType falls back to the notified timestamp.
                var dateSearch = auditDocumentSearchRequest.DateType switch
                {
                    DateType.IvansSentTimeStamp => " c.ivansSentDate ",
                    DateType.NotifiedTimeStamp => " c.notifiedTimestamp ",
                    DateType.DownloadedTimeStamp => " c.downloadedTimestamp ",
                    _ => " c.notifiedTimestamp "
                };

                // Both bounds become UTC strings with seven fractional digits and a trailing "Z",
                // matching how the stored dates are compared as strings, so the range only works
                // if stored values use the same format.
                var startDtTm = auditDocumentSearchRequest.StartDate.UtcDateTime.ToString("yyyy-MM-ddTHH:mm:ss.fffffffK");
                var endDtTm = auditDocumentSearchRequest.EndDate.UtcDateTime.ToString("yyyy-MM-ddTHH:mm:ss.fffffffK");
                // The range is inclusive at both ends, so an item stamped exactly at StartDate or
                // EndDate is returned.
                query.Append(" and " + dateSearch + " >= @startDate and " + dateSearch + " <= @endDate ");

                // The container name in the FROM clause is only an alias in Cosmos SQL; the query
                // always runs against the container this repository holds.
                var queryDefinition = new QueryDefinition($"SELECT * FROM DownloadPipelineAudit c WHERE {query}")
                    .WithParameter("@organizationId", auditDocumentSearchRequest.OrganizationId)
                    .WithParameter("@startDate", startDtTm)
                    .WithParameter("@endDate", endDtTm);

                if (!string.IsNullOrWhiteSpace(auditDocumentSearchRequest.Mailbox))
                    queryDefinition = queryDefinition.WithParameter("@mailbox", auditDocumentSearchRequest.Mailbox);
                if (!string.IsNullOrWhiteSpace(auditDocumentSearchRequest.IvansSendingMailbox))
                    queryDefinition = queryDefinition.WithParameter("@ivansSendingMailbox", auditDocumentSearchRequest.IvansSendingMailbox);
                if (auditDocumentSearchRequest.DownloadType != null)
                    queryDefinition = queryDefinition.WithParameter("@downloadType", auditDocumentSearchRequest.DownloadType.ToString());

                return queryDefinition;
            }
            else
            {
                Log.Error("OrganizationId could not be null or empty to search the audit documents");
                // The caller relies on this exception type to report a missing organization id, so
                // changing it changes how GetAuditDocumentsAsync answers.
                throw new InvalidOperationException();
            }
        }
    }
}
