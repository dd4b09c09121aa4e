using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Azure.Data.Tables;
using NLog;

namespace Lorraria.Common.Azure
{
    /// <summary>
    /// Provides a mechanism to retrieve a platinum-tier
    /// customer by their Organization ID.
    /// </summary>
    public class PlatinumCustomersService
    {
        private static readonly Lazy<PlatinumCustomersService> _lazy =
            new Lazy<PlatinumCustomersService>(() => new PlatinumCustomersService());

        public static PlatinumCustomersService Instance { get => _lazy.Value; }

        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        private readonly TableClient _tableClient;
        private readonly ConcurrentDictionary<string, string> _platinumTierOrganizations;
        private long _lastPlatinumTierUpdateMilliseconds;
        private readonly SemaphoreSlim _isPlatinumTierOrganizationsUpdating = new SemaphoreSlim(1, 1);
        private readonly int _cacheInMinutes;

        // private constructor to prevent instantiation
        private PlatinumCustomersService()
        {
            _platinumTierOrganizations = new ConcurrentDictionary<string, string>();
            _lastPlatinumTierUpdateMilliseconds = DateTimeOffset.MinValue.ToUnixTimeMilliseconds();

            dynamic config = SystemConfiguration.Current.StorageAccounts.CustomerData.ConnectionString;
            dynamic container = SystemConfiguration.Current.platinumTierCustomers;
            dynamic cacheMinutes = SystemConfiguration.Current?.platinumTierCustomers?.cacheMinutes;

            _tableClient = new TableClient(config, container.table);
            _cacheInMinutes = cacheMinutes ?? 30;
        }

        /// <summary>
        /// Determines whether an account belongs to the platinum tier by checking whether
        /// the account's organization ID is present in the storage table.
        /// </summary>
        public async Task<bool> IsPlatinumCustomerAsync(string organizationId)
        {
            var platinumOrgs = await GetPlatinumOrganizationsAsync();
            return platinumOrgs.Contains(organizationId, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Retrieves a list of all Organization IDs of accounts categorised as
        /// the  "platinumTierCustomers" class.
        /// </summary>
        protected async Task<List<string>> GetPlatinumOrganizationsAsync()
        {
            // in case multiple threads call into this, need to syncronize the access and updating.
            var lastUpdateMs = Interlocked.Read(ref _lastPlatinumTierUpdateMilliseconds);
            var _lastPlatinumTierUpdate = DateTimeOffset.FromUnixTimeMilliseconds(lastUpdateMs);
            if (_lastPlatinumTierUpdate < DateTimeOffset.UtcNow.AddMinutes(-1 * _cacheInMinutes))
            {
                // This is to handle multiple calls while it's waiting for the update.
                // If it's currently updating, no need to update again,
                // unless the list was never loaded: then wait for the update to end.
                bool safeToUpdate = _isPlatinumTierOrganizationsUpdating.Wait(0);
                if (safeToUpdate)
                {
                    try
                    {
                        _logger.Info("Refreshing list of platinum organizations.");

                        var orgs = new List<string>();

                        var platinumEntities = _tableClient.QueryAsync<TableEntity>(x => x.PartitionKey == "Platinum");
                        await foreach (var entity in platinumEntities)
                        {
                            orgs.Add(entity.RowKey);
                        }

                        var existing = _platinumTierOrganizations.Keys.ToList();
                        foreach (var o in existing)
                        {
                            if (!orgs.Contains(o))
                            {
                                if (_platinumTierOrganizations.TryRemove(o, out var orgId))
                                {
                                    _logger.Info("Removed Organization {OrganizationID} from the list of platinum organizations because it was no longer found in the Azure table.", o);
                                }
                            }
                        }

                        foreach (var o in orgs)
                        {
                            if (_platinumTierOrganizations.TryAdd(o, o))
                            {
                                _logger.Info("Added Organization {OrganizationID} to the list of platinum organizations because it was found in the Azure table.", o);
                            }
                        }

                        Interlocked.Exchange(ref _lastPlatinumTierUpdateMilliseconds, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
                    }
                    finally
                    {
                        _isPlatinumTierOrganizationsUpdating.Release();
                    }
                }
                else if (lastUpdateMs == DateTimeOffset.MinValue.ToUnixTimeMilliseconds())
                {
                    await _isPlatinumTierOrganizationsUpdating.WaitAsync();
                    _isPlatinumTierOrganizationsUpdating.Release();
                }
            }

            return _platinumTierOrganizations.Keys.ToList();
        }
    }
}
