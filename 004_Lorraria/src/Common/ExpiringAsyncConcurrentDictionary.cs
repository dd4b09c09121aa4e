/*
 * Caches one asynchronously created value per key and creates it again once the entry is older
 * than the refresh delay. Each entry holds a Lazy task and the time it was stored. Callers that
 * read the same entry share a single run of the create function. Entries leave by being replaced
 * after aging out, or through TryRemove.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Lorraria.Common
{
    public class ExpiringAsyncConcurrentDictionary<TKey, TValue>
    {
        private readonly TimeSpan _refreshDelay;
        private readonly ConcurrentDictionary<TKey, (Lazy<Task<TValue>> cachedValue, DateTimeOffset refreshTime)> _concurrentDictionary;

        public ExpiringAsyncConcurrentDictionary(TimeSpan refreshDelay)
        {
            _refreshDelay = refreshDelay;
            _concurrentDictionary = new ConcurrentDictionary<TKey, (Lazy<Task<TValue>> cachedValue, DateTimeOffset refreshTime)>();
        }

        /// <summary>
        /// A faulted task stays cached and is rethrown to callers until the entry ages out or is
        /// removed.
        /// </summary>
        public async Task<TValue> GetOrRefreshAsync(TKey key, Func<Task<TValue>> createFunction)
        {
            // A new Lazy is built on every call, but its function runs only if this entry ends up
            // stored and awaited.
            var newValue = (new Lazy<Task<TValue>>(createFunction), DateTimeOffset.UtcNow);
            // Example: with a 5-minute delay, an entry stored at 10:00 and read at 10:06 is stale,
            // because 10:01 is later than 10:00. TryUpdate succeeds only if the entry is still the
            // exact tuple that was read. When callers race, one replaces the entry and the rest
            // take what GetOrAdd finds.
            if (_concurrentDictionary.TryGetValue(key, out var valueRefreshTuple))
            {
                // check refresh time
                if (DateTimeOffset.UtcNow - _refreshDelay > valueRefreshTuple.refreshTime)
                    if (_concurrentDictionary.TryUpdate(key, newValue, valueRefreshTuple))
                        return await newValue.Item1.Value;
                    else
                        return await _concurrentDictionary.GetOrAdd(key, newValue).cachedValue.Value;
                else
                    return await valueRefreshTuple.cachedValue.Value;
            }
            else
            {
                // we aren't changing anything.
                return await _concurrentDictionary.GetOrAdd(key, newValue).cachedValue.Value;
            }
        }

        public bool TryRemove(TKey key)
        {
            return _concurrentDictionary.TryRemove(key, out var _);
        }
    }
}
