/*
 * Searches the blobs of one storage container for a set of strings and reports which strings occur
 * in which blob. GrepAsync starts three worker tasks that drain a shared queue, while
 * EnumerateAsync pages through the container listing with ListBlobsAsync and pushes the names of
 * matching blobs onto that queue. A reset event tells the workers that the listing has ended. Each
 * worker downloads a blob through ReadBytesFromBlobAsync, decodes it as UTF-8 and tests every
 * search string in MatchToAsync. Download and search times from all calls are summed into two
 * static totals guarded by one lock.
 */
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Newtonsoft.Json;
using NLog;
using Lorraria.Azure;
using Lorraria.Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;

namespace Lorraria.Common.Azure
{
    public class BlobGrep
    {

        /// <summary>
        /// Serializes updates to the two static TimeSpan totals, because += on them is a
        /// read-modify-write that concurrent workers could otherwise interleave.
        /// </summary>
        private static readonly object _timespanLock = new object();
 
        /// <summary>
        /// Process-wide running sums across all instances and calls; nothing here resets them.
        /// </summary>
        public static System.TimeSpan TotalTimeDownloadingFiles = System.TimeSpan.Zero;
        public static System.TimeSpan TotalTimeSearchingText = System.TimeSpan.Zero;


        private static readonly string _azureStorageAccountName = SystemConfiguration.Current.storage[0].customerArchive.account;

        private static readonly string _azureStorageAccountKey = SystemConfiguration.Current.storage[0].customerArchive.key;

        /// <summary>
        /// Read once from the first configured storage entry; both the listing and the downloads
        /// target this container.
        /// </summary>
        private static readonly string _azureStorageContainerName = SystemConfiguration.Current.storage[0].customerArchive.container;

        private static readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();


        public BlobGrep(string orgID)
        {
            this.OrgID = orgID;
        }

        public string OrgID { get; private set; }

        /// <summary>
        /// Returns one (search string, blob name) pair per string found in a blob, so a blob
        /// containing two of the strings yields two pairs, in no defined order. If the listing
        /// failed, this throws only after the workers have finished whatever had already been
        /// enqueued.
        /// </summary>
        public async Task<IEnumerable<(string match, string path)>> GrepAsync(IEnumerable<string> texts)
        {
            using ManualResetEvent FinishedEnumeratingFiles = new ManualResetEvent(false);
            ConcurrentQueue<string> Work = new ConcurrentQueue<string>();
            ConcurrentBag<(string match, string path)> results = new ConcurrentBag<(string match, string path)>();
            List<Task> tasks = new List<Task>();

            // Each of the three workers gets its own client and container reference.
            while (tasks.Count < 3)
            {
                Task<Task> task;
                CloudStorageAccount storageAccount = CloudStorageAccount.Parse(Helpers.AzureStorageConnectionString);
                CloudBlobClient blobClient = storageAccount.CreateCloudBlobClient();
                CloudBlobContainer container = blobClient.GetContainerReference(_azureStorageContainerName);
                // StartNew with an async lambda yields a Task<Task>; the Unwrap below lets WhenAll
                // wait for the whole loop rather than just its first await.
                task = Task.Factory.StartNew(async () =>
                {
                    bool keepLooking = true;
                    while (keepLooking)
                    {
                        Work.TryDequeue(out string file);
                        if (file == null)
                        {
                            // An empty queue makes the worker wait up to 100 ms for the listing to
                            // end. It keeps looping while the listing is still running or items
                            // remain, so names enqueued just before Set are still processed. For
                            // example, an empty queue with the event set ends the worker.
                            bool filesStillBeingFound = !(FinishedEnumeratingFiles.WaitOne(100));
                            keepLooking = filesStillBeingFound || Work.Any();
                        }
                        else
                        {
                            var matches = await MatchToAsync(container, file, texts);
                            if (matches.Any())
                            {
                                matches.ForEach(m => results.Add((m, file)));
                            }
                            keepLooking = true;
                        }
                    }
                });
                tasks.Add(task.Unwrap());
            }

            IEnumerable<string> files = await EnumerateAsync(Work);
            // EnumerateAsync returns null instead of throwing on failure, so this Set is still
            // reached and the workers can exit.
            FinishedEnumeratingFiles.Set();
            await Task.WhenAll(tasks.ToArray());
            if (files == null)
            {
                throw new InvalidOperationException("Listing blobs did not complete.");
            }
            return results;
        }

        public async Task<IEnumerable<string>> EnumerateAsync(ConcurrentQueue<string> queue)
        {
            try
            {
                CloudStorageAccount storageAccount = CloudStorageAccount.Parse(Helpers.AzureStorageConnectionString);
                CloudBlobClient blobClient = storageAccount.CreateCloudBlobClient();
                CloudBlobContainer blobContainer = blobClient.GetContainerReference(_azureStorageContainerName);
                List<string> files = new List<string>();
                // Names are enqueued page by page as they arrive, so the workers start before the
                // listing completes.
                await foreach (IEnumerable<IListBlobItem> chunk in ListBlobsAsync(blobContainer))
                {
                    foreach (CloudBlockBlob blobItem in chunk.OfType<CloudBlockBlob>())
                    {
                        // For example, "archive/42/mail.eml" passes for OrgID "42", but
                        // "archive/42/meta.xml" and "archive/420/mail.eml" do not.
                        if (blobItem.Name.Contains("/" + this.OrgID + "/") && !blobItem.Name.EndsWith(".xml"))
                        {
                            queue.Enqueue(blobItem.Name);
                            files.Add(blobItem.Name);
                        }
                    }
                }
                return files;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Exception caught.");
            }
            // Null tells GrepAsync that the listing did not complete.
            return null;
        }

        /// <summary>
        /// Yields one page per request and follows the continuation token until it comes back null.
        /// With the default flat listing, blobs from every virtual directory are returned.
        /// </summary>
        public static async IAsyncEnumerable<IEnumerable<IListBlobItem>> ListBlobsAsync(CloudBlobContainer blobContainer, string prefix = null, bool useFlatBlobListing = true)
        {
            BlobContinuationToken blobContinuationToken = null;
            do
            {
                BlobResultSegment results = await blobContainer.ListBlobsSegmentedAsync(prefix, useFlatBlobListing, BlobListingDetails.None, null, blobContinuationToken, null, null);
                blobContinuationToken = results.ContinuationToken;
                yield return results.Results;
            } while (blobContinuationToken != null);
        }

        /// <summary>
        /// Buffers the whole blob in memory; any exception is logged and turned into null.
        /// </summary>
        public static async Task<byte[]> ReadBytesFromBlobAsync(CloudBlobContainer container, string path)
        {
            try
            {
                CloudBlockBlob blockBlob = container.GetBlockBlobReference(path);
                using (MemoryStream stream = new MemoryStream())
                {
                    await blockBlob.DownloadToStreamAsync(stream);
                    return stream.ToArray();
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Exception caught.");
                return null;
            }
        }

        /// <summary>
        /// Returns the search strings that the blob's text contains, using case-sensitive ordinal
        /// Contains. A failed download or blank content yields an empty result, and duplicate
        /// search strings repeat in the output.
        /// </summary>
        public static async Task<IEnumerable<string>> MatchToAsync(CloudBlobContainer container, string path, IEnumerable<string> texts)
        {
            Stopwatch timer1 = Stopwatch.StartNew();
            byte[] bytes = await ReadBytesFromBlobAsync(container, path);
            TimeSpan elapsed1 = timer1.Elapsed;
            lock (_timespanLock)
            {
                BlobGrep.TotalTimeDownloadingFiles += elapsed1;
            }

            if (bytes == null)
            {
                return new string[0];
            }
            string full = System.Text.Encoding.UTF8.GetString(bytes);
            if (string.IsNullOrWhiteSpace(full))
            {
                return new string[0];
            }
            Stopwatch timer = Stopwatch.StartNew();
            // Each string scans the whole text separately, so the cost grows with the number of
            // strings times the file length.
            var matches = texts.Where(t => full.Contains(t)).ToList();
            TimeSpan elapsed = timer.Elapsed;
            lock (_timespanLock)
            {
                BlobGrep.TotalTimeSearchingText += elapsed;
            }
            return matches;
        }
    }



}
