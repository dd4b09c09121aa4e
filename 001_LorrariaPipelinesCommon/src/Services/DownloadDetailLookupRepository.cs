/*
 * Reads and writes audit mappings that link an organization to a download detail, stored in a
 * Cosmos DB container where each document sits under a two-level partition key of organization id
 * and download detail id. The constructor resolves the container once from the injected client,
 * and both public methods build the same key through GetPartitionKey. UpsertDocumentAsync first
 * calls GetDocumentAsync and writes only when nothing is found, so an existing mapping is returned
 * unchanged rather than replaced. Errors raised inside either call are logged with the ids and
 * then rethrown.
 */
#region using

using Mapster;

using Microsoft.Azure.Cosmos;

using Serilog;

using System;
using System.Threading.Tasks;
using Lorraria.Pipelines.Common.Models.Auditing;

#endregion using

namespace Lorraria.Pipelines.Common.Services
{
    public class DownloadDetailLookupRepository : IDownloadDetailLookupRepository
    {
        #region Constructors

        /// <summary>
        /// Only resolves references from the client; GetDatabase and GetContainer make no request
        /// to the service, so a missing database or container surfaces on the first query or write,
        /// not here.
        /// </summary>
        public DownloadDetailLookupRepository(CosmosClient cosmosClient)
        {
            _cosmosClient = cosmosClient;
            _database = _cosmosClient.GetDatabase(DatabaseName);
            _container = _database.GetContainer(ContainerName);
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Builds a hierarchical key in the order organization id, then download detail id, which
        /// has to match the order of the container's partition key paths. A null or blank value
        /// throws ArgumentOutOfRangeException before any request is sent.
        /// </summary>
        private static PartitionKey GetPartitionKey(string organizationId, string downloadDetailId)
        {
            if (string.IsNullOrWhiteSpace(organizationId)) { throw new ArgumentOutOfRangeException(nameof(organizationId), "Invalid PartitionKey."); }
            if (string.IsNullOrWhiteSpace(downloadDetailId)) { throw new ArgumentOutOfRangeException(nameof(downloadDetailId), "Invalid PartitionKey."); }

            return new PartitionKeyBuilder()
                        .Add(organizationId)
                        .Add(downloadDetailId)
                        .Build();
        }

        public async Task<AuditDownloadDetailMapping?> GetDocumentAsync(string organizationId, string downloadDetailId)
        {
            try
            {
                var partitionKey = GetPartitionKey(organizationId, downloadDetailId);
                // MaxItemCount of 1 limits the first page to a single result, and only that page
                // is read below.
                var queryRequestOptions = new QueryRequestOptions()
                {
                    PartitionKey = partitionKey,
                    MaxItemCount = 1,
                };

                // Sorting by _ts descending puts the most recently written document first, so if
                // the partition held two matching documents stamped 100 and 200, the one stamped
                // 200 is returned. The ids go in as query parameters; only the constant container
                // name is interpolated into the text.
                var queryDefinition = new QueryDefinition
                        (
                            $@"SELECT * 
                            FROM {ContainerName} c 
                            WHERE c.organizationId = @organizationId and c.downloadDetailId = @downloadDetailId
                            ORDER BY c._ts DESC"
                        )
                        .WithParameter("@organizationId", organizationId)
                        .WithParameter("@downloadDetailId", downloadDetailId);

                var iterator = _container.GetItemQueryIterator<AuditDownloadDetailMapping>
                        (
                            queryDefinition,
                            null,
                            queryRequestOptions
                        );

                if (iterator is not null)
                {
                    // Only one page is requested and the continuation token is not followed, so
                    // the newest item alone decides the result.
                    var response = await iterator.ReadNextAsync();
                    var continuationToken = response.ContinuationToken;

                    foreach (var item in response)
                    {
                        // Each item is passed through Mapster's Adapt and the first non-null
                        // result is returned; an empty page falls through to the null below.
                        var mappedItem = item.Adapt<AuditDownloadDetailMapping?>();
                        if (mappedItem is not null)
                            return mappedItem;
                    }
                }
                return (AuditDownloadDetailMapping?)null;
            }
            catch (Exception ex)
            {
                // Argument errors from GetPartitionKey also end up here, because it runs inside
                // the try, so they are logged before being rethrown.
                Log.Error(ex, "An exception of type {ExceptionType} was caught reading AuditDownloadDetailMappings for organization {OrganizationId} with download detail Id of {DownloadDetailId}",
                    ex.GetType(), organizationId, downloadDetailId);
                throw;
            }
        }

        public async Task<AuditDownloadDetailMapping?> UpsertDocumentAsync(AuditDownloadDetailMapping document)
        {
            // A null document or a blank id skips to the exception at the end, which is thrown
            // outside the try and so is not logged.
            if (document is not null && !string.IsNullOrWhiteSpace(document.OrganizationId) && !string.IsNullOrWhiteSpace(document.DownloadDetailId))
            {
                try
                {
                    ItemResponse<AuditDownloadDetailMapping>? response;
                    // Looks up the same key first; when a mapping already exists it is returned as
                    // is and the passed document is not written, so repeated calls keep the first
                    // stored mapping.
                    var current = await GetDocumentAsync(document.OrganizationId, document.DownloadDetailId);
                    if (current is null)
                    {
                        var partitionKey = GetPartitionKey(document.OrganizationId, document.DownloadDetailId);
                        response = await _container.UpsertItemAsync<AuditDownloadDetailMapping>
                                                (
                                                    document,
                                                    partitionKey: partitionKey
                                                );
                        // A status of 400 or above is only logged here; the method still returns
                        // whatever Resource the response carries.
                        if (response is not null && (int)response.StatusCode >= 400)
                        {
                            Log.Error("There was a problem creating a AuditDownloadDetailMapping for organization {OrganizationId}, status code {StatusCode} received while uploading document with {DownloadType} download detail ID of {DownloadDetailId}",
                                document.OrganizationId, response?.StatusCode.ToString(), document.DownloadType, document.DownloadDetailId);
                        }

                        return response?.Resource;
                    }
                    else
                    {
                        return current;
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "An exception of type {ExceptionType} was caught creating a AuditDownloadDetailMapping for organization {OrganizationId} while uploading document with {DownloadType} download detail ID of {DownloadDetailId}",
                        ex.GetType(), document.OrganizationId, document.DownloadType, document.DownloadDetailId);
                    throw;
                }
            }
            else
            {
                // The rejected document is attached under the key "document" in the exception's
                // Data so a caller can inspect what was refused.
                throw new Exception($"Invalid data to create an {nameof(AuditDownloadDetailMapping)} object.")
                {
                    Data =
                    {
                        { "document", document }
                    }
                };
            }
        }

        #endregion Methods

        #region Members

        private const string DatabaseName = "DownloadAuditing";
        private const string ContainerName = "DownloadDetailLookup";

        private readonly CosmosClient _cosmosClient;
        private readonly Database _database;
        private readonly Container _container;

        #endregion Members
    }
}
