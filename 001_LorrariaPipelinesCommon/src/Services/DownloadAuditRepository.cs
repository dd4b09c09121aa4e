/*
 * Stores and updates download audit records in an Azure Cosmos DB container: one DownloadFile
 * document per audited download, addressed by a record id and a two-part partition key built from
 * the download file id and the organization id. Each pipeline stage has its own write method, and
 * all of them except AddDocumentAsync send partial patch operations instead of rewriting the
 * document. These patches adjust running counters (successes, failures, skipped, unprocessed) and
 * append or replace entries in the nested lorrariaFiles and transactions arrays. GetDocumentAsync
 * keeps a cloned snapshot in OriginalEntity, which PatchFromTransactionProcessorAsync compares
 * against to move a transaction between counters. Reads and writes log failures and rethrow, while
 * the paged search reports failure in its returned tuple.
 */
using Mapster;
using Microsoft.Azure.Cosmos;
using Newtonsoft.Json;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Lorraria.Pipelines.Common.Extensions;
using Lorraria.Pipelines.Common.Models.Auditing;

namespace Lorraria.Pipelines.Common.Services
{
    /// <summary>
    /// Every method resolves its partition through GetPartitionKey, so a record written by one
    /// stage is found by another only when both pass the same organization id and download file id.
    /// </summary>
    public class DownloadAuditRepository : IDownloadAuditRepository
    {
        private const string DatabaseName = "DownloadAuditing";
        private const string ContainerName = "DownloadPipelineAudit";
        private readonly CosmosClient _cosmosClient;
        private readonly Database _database;
        private readonly Container _container;
        private readonly IDownloadDetailLookupRepository _downloadDetailLookupRepository;
        public DownloadAuditRepository(CosmosClient cosmosClient, IDownloadDetailLookupRepository downloadDetailLookupRepository)
        {
            _cosmosClient = cosmosClient;
            // GetDatabase and GetContainer only build client-side references without a service
            // call, so a missing database or container shows up on the first read or write, not
            // during construction.
            _database = _cosmosClient.GetDatabase(DatabaseName);
            _container = _database.GetContainer(ContainerName);
            _downloadDetailLookupRepository = downloadDetailLookupRepository;
        }

        /// <summary>
        /// Builds a hierarchical key whose first level is the download file id and second is the
        /// organization id; the Add order fixes that path order, which is why every method goes
        /// through this helper. A blank or whitespace value throws ArgumentOutOfRangeException
        /// before any request is sent, e.g. an organizationId of a single space fails the first
        /// check.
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

            return new PartitionKeyBuilder().Add(policyDownloadFileId).Add(organizationId).Build();
        }

        /// <summary>
        /// Point-reads one record by id within its partition and returns the full SDK response, so
        /// callers get status code and request charge as well as the resource.
        /// </summary>
        public async Task<ItemResponse<DownloadFile>> GetDocumentAsync(string organizationId, string auditRecordId, string downloadFileId)
        {
            try
            {
                var partitionKey = GetPartitionKey(organizationId, downloadFileId);
                ItemResponse<DownloadFile> response = await _container.ReadItemAsync<DownloadFile>(auditRecordId, partitionKey);
                // The snapshot sits on the returned resource itself, so a caller that later hands
                // this object to PatchFromTransactionProcessorAsync avoids a second read there.
                response.Resource.OriginalEntity = response.Resource.Clone();

                // A response with a status of 400 or above is logged but still returned unchanged;
                // thrown exceptions take the catch path instead, and each method in this class
                // follows the same pattern.
                if ( (int) response.StatusCode >= 400 )
                {
                    Log.Error("There was a problem reading a PolicyDownloadDocument for organization {OrganizationId}, status code {StatusCode} with download fileId of {PolicyDownloadFileId} and ID of {DocumentId}",
                        organizationId, response?.StatusCode.ToString(), downloadFileId, auditRecordId);
                }
                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "An exception of type {ExceptionType} was caught reading a PolicyDownloadDocument for organization {OrganizationId} with download fileId of {PolicyDownloadFileId} and ID of {DocumentId}",
                    ex.GetType(), organizationId, downloadFileId, auditRecordId);
                // The bare throw keeps the original stack trace after logging, so callers receive
                // the SDK exception itself.
                throw;
            }
        }

        /// <summary>
        /// Creates a new record in the partition given by the document's own ids; the caller's
        /// instance is mutated before sending and ends up holding UTC timestamps.
        /// </summary>
        public async Task<ItemResponse<DownloadFile>> AddDocumentAsync(DownloadFile document)
        {
            try
            {
                var partitionKey = GetPartitionKey(document.OrganizationId, document.DownloadFileId);
                // Normalizing to UTC gives stored timestamps one offset, which matters because the
                // search compares them with UTC-formatted bounds; a null IvansSentDate stays null.
                document.IvansSentDate = document.IvansSentDate?.ToUniversalTime();
                document.NotifiedTimestamp = document.NotifiedTimestamp.ToUniversalTime();
                ItemResponse<DownloadFile> response = await _container.CreateItemAsync<DownloadFile>(document, partitionKey);

                if ((int) response.StatusCode >= 400 )
                {
                    Log.Error("There was a problem creating a PolicyDownloadDocument for organization {OrganizationId}, status code {StatusCode} received while uploading document for file {FileName}",
                        document.OrganizationId, response?.StatusCode.ToString(), document.OriginalFileName);
                }

                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "An exception of type {ExceptionType} was caught creating a PolicyDownloadDocument for organization {OrganizationId} while uploading document for file {FileName}",
                    ex.GetType(), document.OrganizationId, document.OriginalFileName);
                throw;
            }
        }
        /// <summary>
        /// Writes the caller's in-memory copy of one transaction into the stored record and, when
        /// that transaction's Success differs from the OriginalEntity snapshot, moves one count
        /// between status counters. A null Success counts as unprocessed, true as a success and
        /// false as a failure.
        /// </summary>
        public async Task<ItemResponse<DownloadFile>> PatchFromTransactionProcessorAsync(DownloadFile document, int lorrariaFileIndex, int transactionIndex)
        {
            ItemResponse<DownloadFile> response;
            try
            {
                var partitionKey = GetPartitionKey(document.OrganizationId, document.DownloadFileId);
                // ElementAt runs on the caller's document, so both indexes must already exist in
                // memory; the stored state is consulted only for the old value.
                TransactionSummary? newTransactionInfo = document.LorrariaFiles.ElementAt(lorrariaFileIndex).Transactions.ElementAt(transactionIndex);
                if (newTransactionInfo is null) throw new InvalidOperationException("Invalid LorrariaFileIndex or TransactionIndex.");
                // Without a snapshot the current stored record is read; the SDK's implicit
                // conversion from ItemResponse to its resource is what lets the response be
                // assigned here.
                if (document.OriginalEntity is null)
                {
                    document.OriginalEntity = await GetDocumentAsync(document.OrganizationId, document.Id, document.DownloadFileId);
                }
                // ElementAtOrDefault with the null-conditional yields null when the snapshot has
                // no file or transaction at these indexes, which is treated as a transaction not
                // yet counted.
                TransactionSummary? oldTransactionInfo = document.OriginalEntity.LorrariaFiles.ElementAtOrDefault(lorrariaFileIndex)?.Transactions.ElementAtOrDefault(transactionIndex);
                // The replace is always sent, even when no counter changes, so the stored
                // transaction ends up equal to the caller's copy.
                List<PatchOperation> patchOperations = new List<PatchOperation>
                {
                    PatchOperation.Replace($"/lorrariaFiles/{lorrariaFileIndex}/transactions/{transactionIndex}", newTransactionInfo)
                };
                // Transaction absent from the snapshot: the counter for its new status gains one
                // and /totalUnprocessed loses one. When the new Success is null both operations
                // target /totalUnprocessed, so +1 then -1 leaves it unchanged.
                if (oldTransactionInfo is null)
                {
                    string newSuccessFailureStatusProperty = "/totalUnprocessed";
                    string oldSuccessFailureStatusProperty = "/totalUnprocessed";
                    if (newTransactionInfo.Success is not null)
                    {
                        newSuccessFailureStatusProperty = newTransactionInfo.Success == true ? "/totalSuccesses" : "/totalFailures";
                    }
                    patchOperations.Add(PatchOperation.Increment(newSuccessFailureStatusProperty, 1));
                    patchOperations.Add(PatchOperation.Increment(oldSuccessFailureStatusProperty, -1));
                }
                else if (newTransactionInfo.Success != oldTransactionInfo.Success)
                {
                    // Status changed: here newSuccessFailureStatusProperty receives the old status
                    // path and is decremented, while oldSuccessFailureStatusProperty receives the
                    // new status path and is incremented. Example: old false, new true gives
                    // /totalSuccesses +1 and /totalFailures -1; old null, new false gives
                    // /totalFailures +1 and /totalUnprocessed -1. An unchanged status adds no
                    // counter operations.
                    string newSuccessFailureStatusProperty = "/totalUnprocessed";
                    string oldSuccessFailureStatusProperty = "/totalUnprocessed";
                    if (oldTransactionInfo.Success is not null)
                    {
                        newSuccessFailureStatusProperty = oldTransactionInfo.Success == true ? "/totalSuccesses" : "/totalFailures";
                    }
                    if (newTransactionInfo.Success is not null)
                    {
                        oldSuccessFailureStatusProperty = newTransactionInfo.Success == true ? "/totalSuccesses" : "/totalFailures";
                    }
                    patchOperations.Add(PatchOperation.Increment(oldSuccessFailureStatusProperty, 1));
                    patchOperations.Add(PatchOperation.Increment(newSuccessFailureStatusProperty, -1));
                }

                // All operations travel in one patch request against a single item, so the replace
                // and the counter moves are applied together or not at all.
                response = await _container.PatchItemAsync<DownloadFile>(document.Id, partitionKey, patchOperations);

                if ((int) response.StatusCode >= 400)
                {
                    Log.Error("There was a problem in {MethodName} patching a DownloadDocument for organization {OrganizationId}, status code {StatusCode} received while uploading document for file {FileName}",
                        MethodBase.GetCurrentMethod().Name, document.OrganizationId, response?.StatusCode, document.OriginalFileName);
                }

                // The lookup mapping is written only after the patch returns and only when the
                // transaction carries a DownloadDetailId; it links that id back to this audit
                // record, its download type and file id.
                if (!string.IsNullOrWhiteSpace(newTransactionInfo.DownloadDetailId))
                {
                    try
                    {
                        var downloadDetailRecord = new AuditDownloadDetailMapping
                        {
                            OrganizationId = document.OrganizationId,
                            DownloadDetailId = newTransactionInfo.DownloadDetailId,
                            AuditRecordId = document.Id,
                            DownloadType = document.DownloadType,
                            DownloadFileId = document.DownloadFileId
                        };

                        await _downloadDetailLookupRepository.UpsertDocumentAsync(downloadDetailRecord);
                    }
                    catch (Exception ex)
                    {
                        // A failed mapping upsert is logged and swallowed, so the patch response
                        // is still returned and the counters already written stay in place.
                        Log.Error(ex, "An exception of type {ExceptionType} was caught in {MethodName} trying to upsert a AuditDownloadDetailMapping record for organization {OrganizationId} while uploading document for file {FileName}",
                            ex.GetType(), MethodBase.GetCurrentMethod().Name, document.OrganizationId, document.OriginalFileName);
                    }
                }

                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "An exception of type {ExceptionType} was caught in {MethodName} patching a DownloadDocument for organization {OrganizationId} while uploading document for file {FileName}",
                    ex.GetType(), MethodBase.GetCurrentMethod().Name, document.OrganizationId, document.OriginalFileName);
                throw;
            }
        }

        /// <summary>
        /// Appends one file entry at the end of lorrariaFiles (the '-' index) and stamps
        /// downloadedTimestamp with the current UTC time. Add on an existing property overwrites
        /// it, so each repeated call moves the timestamp and appends another entry.
        /// </summary>
        public async Task<ItemResponse<DownloadFile>> AddDefaultLorrariaFileInDocumentAsync(string organizationId, string auditRecordId, string downloadFileId, TransactionFile lorrariaFile)
        {
            try
            {
                var partitionKey = GetPartitionKey(organizationId, downloadFileId);
                List<PatchOperation> patchOperations = new()
                {
                    PatchOperation.Add("/downloadedTimestamp", DateTime.UtcNow),
                    PatchOperation.Add("/lorrariaFiles/-", lorrariaFile)
                };

                ItemResponse<DownloadFile> response = await _container.PatchItemAsync<DownloadFile>(auditRecordId, partitionKey, patchOperations);

                if ((int) response.StatusCode >= 400)
                {
                    Log.Error("There was a problem in {MethodName} patching a DownloadDocument for organization {OrganizationId}, status code {StatusCode} received while uploading document for file {FileName}",
                            MethodBase.GetCurrentMethod().Name, organizationId, response?.StatusCode.ToString(), lorrariaFile.FileName);
                }

                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "An exception of type {ExceptionType} was caught in {MethodName} patching a DownloadDocument for organization {OrganizationId} while uploading document for file {FileName}",
                    ex.GetType(), MethodBase.GetCurrentMethod().Name, organizationId, lorrariaFile.FileName);
                throw;
            }
        }

        /// <summary>
        /// Builds a patch from flags: an error message for one file, a transaction summary appended
        /// to that file's transactions, and a queued timestamp. Only requested parts are sent, e.g.
        /// setLorrariaFileErrorMessage false, a null summary and setQueuedCompletionDate true send
        /// a single Set.
        /// </summary>
        public async Task<ItemResponse<DownloadFile>> PatchFromTransformationProcessAsync(string organizationId, string downloadFileId, string auditRecordId, int lorrariaFileIndex
                                                                        , string lorrariaFileName, bool markFailureAsSkipped, string lorrariaFileErrorMessage
                                                                        , bool setLorrariaFileErrorMessage, TransactionSummary? transactionSummary, bool setQueuedCompletionDate)
        {
            try
            {
                var partitionKey = GetPartitionKey(organizationId, downloadFileId);
                List<PatchOperation> patchOperations = new();
                if (setLorrariaFileErrorMessage)
                {
                    // Set writes the message as given, even null or empty, whenever the flag is
                    // true.
                    patchOperations.Add(PatchOperation.Set($"/lorrariaFiles/{lorrariaFileIndex}/errorMessage", lorrariaFileErrorMessage));
                }
                // A summary with a known outcome moves one item out of /totalUnprocessed; one with
                // a null Success is appended without touching any counter.
                if (transactionSummary != null)
                {
                    if (transactionSummary.Success != null)
                    {
                        if (transactionSummary.Success == true)
                        {
                            patchOperations.Add(PatchOperation.Increment($"/totalSuccesses", 1));
                            patchOperations.Add(PatchOperation.Increment($"/totalUnprocessed", -1));
                        }
                        else
                        {
                            // With markFailureAsSkipped a failed transaction counts under
                            // /totalSkipped instead of /totalFailures; either way unprocessed
                            // drops by one.
                            if (markFailureAsSkipped)
                            {
                                patchOperations.Add(PatchOperation.Increment($"/totalSkipped", 1));
                            }
                            else
                            {
                                patchOperations.Add(PatchOperation.Increment($"/totalFailures", 1));
                            }
                            patchOperations.Add(PatchOperation.Increment($"/totalUnprocessed", -1));
                        }
                    }

                    // The '-' index appends, so the new summary lands at a position equal to that
                    // file's previous transaction count.
                    patchOperations.Add(PatchOperation.Add($"/lorrariaFiles/{lorrariaFileIndex}/transactions/-", transactionSummary));
                }
                if (setQueuedCompletionDate)
                {
                    // Stamped with DateTimeOffset.UtcNow, whereas downloadedTimestamp elsewhere in
                    // this class uses DateTime.UtcNow.
                    patchOperations.Add(PatchOperation.Set($"/lorrariaFiles/{lorrariaFileIndex}/transactionsQueuedTimestamp", DateTimeOffset.UtcNow));
                }
                ItemResponse<DownloadFile> response = await _container.PatchItemAsync<DownloadFile>(auditRecordId, partitionKey, patchOperations);
                if ((int) response.StatusCode >= 400)
                {
                    Log.Error("There was a problem in {MethodName} patching a DownloadDocument for organization {OrganizationId}, status code {StatusCode} received while uploading document for file {FileName}",
                        MethodBase.GetCurrentMethod().Name, organizationId, response?.StatusCode.ToString(), lorrariaFileName);
                }

                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "An exception of type {ExceptionType} was caught in {MethodName} patching a DownloadDocument for organization {OrganizationId} while uploading document for file {FileName}",
                    ex.GetType(), MethodBase.GetCurrentMethod().Name, organizationId, lorrariaFileName);
                throw;
            }
        }
        /// <summary>
        /// Applies signed deltas to the four counters, skipping any that is zero, and sets the
        /// first file's transactionCount. incrementTransactionsInFirstLorrariaFile is written with
        /// Set, not added, and a negative value leaves transactionCount untouched, e.g. 0 writes 0
        /// and -1 writes nothing.
        /// </summary>
        public async Task<ItemResponse<DownloadFile>> PatchFromExtractionProcessAsync(string organizationId, string downloadFileId, string auditRecordId
                                                    , int incrementTotalSuccesses, int incrementTotalFailures, int incrementTotalSkipped, int incrementTotalUnprocessed, int incrementTransactionsInFirstLorrariaFile)
        {
            try
            {
                var partitionKey = GetPartitionKey(organizationId, downloadFileId);
                List<PatchOperation> patchOperations = new();
                // Deltas may be negative, e.g. an incrementTotalUnprocessed of -3 lowers that
                // counter by three.
                if (incrementTotalSuccesses != 0)
                {
                    patchOperations.Add(PatchOperation.Increment($"/totalSuccesses", incrementTotalSuccesses));
                }
                if (incrementTotalFailures != 0)
                {
                    patchOperations.Add(PatchOperation.Increment($"/totalFailures", incrementTotalFailures));
                }
                if (incrementTotalSkipped != 0)
                {
                    patchOperations.Add(PatchOperation.Increment($"/totalSkipped", incrementTotalSkipped));
                }
                if (incrementTotalUnprocessed != 0)
                {
                    patchOperations.Add(PatchOperation.Increment($"/totalUnprocessed", incrementTotalUnprocessed));
                }
                if (incrementTransactionsInFirstLorrariaFile >= 0)
                {
                    patchOperations.Add(PatchOperation.Set($"/lorrariaFiles/0/transactionCount", incrementTransactionsInFirstLorrariaFile));
                }

                ItemResponse<DownloadFile> response = await _container.PatchItemAsync<DownloadFile>(auditRecordId, partitionKey, patchOperations);
                if ((int) response.StatusCode >= 400)
                {
                    Log.Error("There was a problem in {MethodName} patching a DownloadDocument for organization {OrganizationId}, status code {StatusCode} received while uploading document",
                        MethodBase.GetCurrentMethod().Name, organizationId, response?.StatusCode.ToString());
                }

                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "An exception of type {ExceptionType} was caught in {MethodName} patching a DownloadDocument for organization {OrganizationId} while uploading document",
                    ex.GetType(), MethodBase.GetCurrentMethod().Name, organizationId);
                throw;
            }
        }

        /// <summary>
        /// Same counter deltas as the other overload, plus an unconditional Set of the top-level
        /// /errorMessage and, when newLorrariaFile is given, an append to lorrariaFiles. Because
        /// /errorMessage is always in the list, this patch is never empty and a null errorMessage
        /// is written as-is.
        /// </summary>
        public async Task<ItemResponse<DownloadFile>> PatchFromExtractionProcessAsync(string organizationId, string downloadFileId, string auditRecordId
                                                    , int incrementTotalSuccesses, int incrementTotalFailures, int incrementTotalSkipped, int incrementTotalUnprocessed, string errorMessage, TransactionFile? newLorrariaFile)
        {
            try
            {
                var partitionKey = GetPartitionKey(organizationId, downloadFileId);
                List<PatchOperation> patchOperations = new()
                {
                    PatchOperation.Set($"/errorMessage", errorMessage),
                };
                if (incrementTotalSuccesses != 0)
                {
                    patchOperations.Add(PatchOperation.Increment($"/totalSuccesses", incrementTotalSuccesses));
                }
                if (incrementTotalFailures != 0)
                {
                    patchOperations.Add(PatchOperation.Increment($"/totalFailures", incrementTotalFailures));
                }
                if (incrementTotalSkipped != 0)
                {
                    patchOperations.Add(PatchOperation.Increment($"/totalSkipped", incrementTotalSkipped));
                }
                if (incrementTotalUnprocessed != 0)
                {
                    patchOperations.Add(PatchOperation.Increment($"/totalUnprocessed", incrementTotalUnprocessed));
                }
                if (newLorrariaFile != null)
                {
                    patchOperations.Add(PatchOperation.Add($"/lorrariaFiles/-", newLorrariaFile));
                }

                ItemResponse<DownloadFile> response = await _container.PatchItemAsync<DownloadFile>(auditRecordId, partitionKey, patchOperations);
                if ((int) response.StatusCode >= 400)
                {
                    // FileName is read through the null-conditional, so a null newLorrariaFile
                    // logs a null file name instead of throwing.
                    Log.Error("There was a problem in {MethodName} patching a DownloadDocument for organization {OrganizationId}, status code {StatusCode} received while uploading document for file {FileName}",
                        MethodBase.GetCurrentMethod().Name, organizationId, response?.StatusCode.ToString(), newLorrariaFile?.FileName);
                }

                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "An exception of type {ExceptionType} was caught in {MethodName} patching a DownloadDocument for organization {OrganizationId} while uploading document for file {FileName}",
                    ex.GetType(), MethodBase.GetCurrentMethod().Name, organizationId, newLorrariaFile?.FileName);
                throw;
            }
        }

        /// <summary>
        /// Returns one page of search results as summaries, the token for the next page and a
        /// status pair, and never rethrows. Success gives "success" with an empty message; any
        /// handled failure gives "unsuccess", whatever results were gathered so far, and the
        /// incoming continuation token unchanged.
        /// </summary>
        public async Task<(IEnumerable<AuditDocumentSummary> auditDocuments, string continuationToken, string statusMessage, string message)> GetAuditDocumentsAsync(AuditDocumentSearchRequest auditSearchRequest)
        {
            List<AuditDocumentSummary> results = new();
            try
            {
                var queryDefinition = GenerateSearchQuery(auditSearchRequest);
                if (queryDefinition is not null)
                {
                    // MaxItemCount caps the page size; the service may return fewer items even
                    // when more remain.
                    QueryRequestOptions options = new()
                    {
                        MaxItemCount = auditSearchRequest.MaxRecords
                    };
                    // A blank token becomes null so the query starts from its first page.
                    string? continuationToken = string.IsNullOrWhiteSpace(auditSearchRequest.NextPageContinuationToken) ? null : auditSearchRequest.NextPageContinuationToken;
                    var iteratorForDownloadFiles = _container.GetItemQueryIterator<DownloadFile>(queryDefinition, requestOptions: options, continuationToken: continuationToken);

                    if (iteratorForDownloadFiles is not null)
                    {
                        // Only one ReadNextAsync is made, so each call returns at most one page;
                        // the caller passes the returned token back to get the next.
                        FeedResponse<DownloadFile> queryResponse = await iteratorForDownloadFiles.ReadNextAsync();
                        var nextPageContinuationToken = queryResponse.ContinuationToken;
                        foreach (var downloadFile in queryResponse)
                        {
                            // Mapster copies matching members from DownloadFile; LastUpdatedTime
                            // is then computed from the record's timestamps.
                            var auditDocumentSummary = downloadFile.Adapt<AuditDocumentSummary>();
                            if (auditDocumentSummary is not null)
                            {
                                auditDocumentSummary.LastUpdatedTime = GetLastUpdatedTime(downloadFile);
                                results.Add(auditDocumentSummary);
                            }
                        }

                        return (results, nextPageContinuationToken, "success", string.Empty);
                    }
                    else
                    {
                        Log.Warning("Retrieving audit documents for organizationId {OrganizationId} and continuation token {continuationToken} was unsuccessful in {MethodName}", auditSearchRequest.OrganizationId, auditSearchRequest.NextPageContinuationToken, MethodBase.GetCurrentMethod().Name);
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
                // This is the path taken when GenerateSearchQuery rejects a blank OrganizationId,
                // hence the specific message; any other InvalidOperationException raised in the
                // try block lands here with the same message.
                Log.Error(ex, "An exception of type {ExceptionType} caught in {MethodName} while retrieving audit documents. This might be due to null or empty OrganizationId", ex.GetType(), MethodBase.GetCurrentMethod().Name);
                return (results, auditSearchRequest.NextPageContinuationToken, "unsuccess", "OrganizationId cannot be empty or null");
            }
            catch (Exception ex)
            {
                Log.Error(ex, "An exception of type {ExceptionType} caught in {MethodName} while retrieving audit documents for organization {OrganizationId} and continuation token {continuationToken}",
                    ex.GetType(), MethodBase.GetCurrentMethod().Name, auditSearchRequest.OrganizationId, auditSearchRequest.NextPageContinuationToken);
                return (results, auditSearchRequest.NextPageContinuationToken, "unsuccess", "An exception caught in {MethodName} while retrieving audit documents");
            }
        }

        /// <summary>
        /// Takes the latest of three Unix-second values: the notified time, the latest queued or
        /// processed time across files, and the latest processed time across all transactions.
        /// Missing timestamps default to the notified time and empty collections contribute 0, so
        /// the notified time is the floor. Example: notified 1000, one file queued at 1500 with no
        /// processed time (read as 1000), one transaction processed at 1200 gives max(1000, 1500,
        /// 1200) = 1500. Sub-second parts are dropped and the result has a zero offset.
        /// </summary>
        private static DateTimeOffset? GetLastUpdatedTime(DownloadFile? downloadFile)
        {
            if (downloadFile is not null)
            {
                return DateTimeOffset.FromUnixTimeSeconds(new List<long>
                    {
                        downloadFile.NotifiedTimestamp.ToUnixTimeSeconds(),
                        downloadFile.LorrariaFiles.Any() ? downloadFile.LorrariaFiles.Max(x => Math.Max(x.TransactionsQueuedTimestamp.GetValueOrDefault(downloadFile.NotifiedTimestamp).ToUnixTimeSeconds(), x.TransactionsProcessedTimestamp.GetValueOrDefault(downloadFile.NotifiedTimestamp).ToUnixTimeSeconds())) : 0,
                        downloadFile.LorrariaFiles.SelectMany(x => x.Transactions).Any() == true ? downloadFile.LorrariaFiles.SelectMany(x => x.Transactions).Max(x => x.ProcessedTimestamp.GetValueOrDefault(downloadFile.NotifiedTimestamp).ToUnixTimeSeconds()) : 0
                    }.Max());
            }
            // Reached only for a null record.
            return null;
        }

        /// <summary>
        /// Organization id is required; mailbox and sending mailbox are optional parameterized
        /// filters, download type is optional and inlined as a quoted literal, and a date range is
        /// always applied on the field chosen by DateType. A blank organization id logs an error
        /// and throws InvalidOperationException, which GetAuditDocumentsAsync turns into an
        /// "unsuccess" result.
        /// </summary>
        private static QueryDefinition GenerateSearchQuery(AuditDocumentSearchRequest auditDocumentSearchRequest)
        {
            StringBuilder query = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(auditDocumentSearchRequest.OrganizationId))
            {
                query.Append(" c.organizationId = @organizationId");

                if (!string.IsNullOrWhiteSpace(auditDocumentSearchRequest.Mailbox))
                {
                    query.Append(" and c.mailbox = @mailbox");
                }

                if (!string.IsNullOrWhiteSpace(auditDocumentSearchRequest.IvansSendingMailbox))
                {
                    query.Append(" and c.ivansSendingMailbox = @ivansSendingMailbox");
                }

                if (auditDocumentSearchRequest.DownloadType is not null)
                {
                    query.Append($" and c.downloadType = '{auditDocumentSearchRequest.DownloadType}'");
                }

                // Any DateType value other than the three listed falls back to notifiedTimestamp.
                string dateProperty = auditDocumentSearchRequest.DateType switch
                {
                    DateType.IvansSentTimeStamp => " c.ivansSentDate ",
                    DateType.NotifiedTimeStamp => " c.notifiedTimestamp ",
                    DateType.DownloadedTimeStamp => " c.downloadedTimestamp ",
                    _ => " c.notifiedTimestamp "
                };

                // Both bounds are converted to UTC and formatted with seven fractional digits;
                // UtcDateTime has Utc kind, so the K specifier appends a trailing Z.
                var uctStartDate = auditDocumentSearchRequest.StartDate.UtcDateTime.ToString("yyyy-MM-ddTHH:mm:ss.fffffffK");
                var uctEndDate = auditDocumentSearchRequest.EndDate.UtcDateTime.ToString("yyyy-MM-ddTHH:mm:ss.fffffffK");
                // The range is inclusive at both ends and compares stored values as strings, so
                // matching depends on them being stored in the same sortable UTC text form.
                query.Append(" and " + dateProperty + " >= '" + uctStartDate + "' and " + dateProperty + " <= '" + uctEndDate + "' ");

                // The clause text begins with a space after WHERE, and parameters are bound only
                // for the optional filters that were appended, keeping names in the text and
                // bindings in step.
                var queryDefinition = new QueryDefinition($"SELECT * FROM DownloadPipelineAudit c WHERE {query}")
                    .WithParameter("@organizationId", auditDocumentSearchRequest.OrganizationId);
                if (!string.IsNullOrWhiteSpace(auditDocumentSearchRequest.Mailbox))
                {
                    // WithParameter adds to this same definition, so its return value need not be
                    // kept.
                    queryDefinition.WithParameter("@mailbox", auditDocumentSearchRequest.Mailbox);
                }
                if (!string.IsNullOrWhiteSpace(auditDocumentSearchRequest.IvansSendingMailbox))
                {
                    queryDefinition.WithParameter("@ivansSendingMailbox", auditDocumentSearchRequest.IvansSendingMailbox);
                }
                return queryDefinition;
            }
            else
            {
                Log.Error("OrganizationId could not be null or empty to search the audit documents");
                throw new InvalidOperationException();
            }
        }

    }
}
