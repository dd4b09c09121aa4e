/*
 * Runs the blob, table and data-source helpers with a random org id per test, so each test's blobs
 * sit in their own folder. The constructor makes the archive container from the configured name
 * before any test writes to it. The tests cover settings lookup, archiving and reading blobs, data
 * sources built from bytes or blobs, text search across an org's blobs, and the platinum-customer
 * list read from a table.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Azure.Data.Tables;
using Lorraria.Azure;
using Lorraria.Common;
using Lorraria.Common.Azure;
using Lorraria.Common.ETL;
using Lorraria.Common.Models.RemoteAgent;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Xunit;

namespace Lorraria.Tests
{
    /// <summary>
    /// 004's storage jobs against the storage emulator that the test command starts, reached through the
    /// settings file SystemConfiguration.json; the container and table are made here when missing.
    /// </summary>
    public class StorageJobTests
    {
        /// <summary>
        /// A new id per test instance keeps blob paths and table rows apart between tests and
        /// between runs.
        /// </summary>
        private readonly string _org = "00D" + Guid.NewGuid().ToString("N").Substring(0, 12);
        private readonly CloudBlobContainer _archive;

        public StorageJobTests()
        {
            _archive = CloudStorageAccount.Parse(Helpers.AzureStorageConnectionString).CreateCloudBlobClient()
                .GetContainerReference((string)SystemConfiguration.Current.storage[0].customerArchive.container);
            _archive.CreateIfNotExists();
        }

        [Fact]
        public void SettingsReachTheirCallers()
        {
            // Settings are read dynamically, so a missing key or an out-of-range array index gives
            // null rather than throwing.
            Assert.Equal("customer-archive", (string)SystemConfiguration.Current.storage[0].customerArchive.container);
            Assert.Equal(30, (int)SystemConfiguration.Current.platinumTierCustomers.cacheMinutes);
            Assert.Null(SystemConfiguration.Current.platinumTierCustomers.noSuchSetting);
            Assert.Null(SystemConfiguration.Current.queue[5]);
            Assert.Equal(OperatingEnvironment.Local, SystemConfiguration.CurrentEnvironment);
            Assert.Equal("https://localhost:44320/api", AgentConfiguration.DefaultApiUrl);
            Assert.Equal("https://localhost:64769/api/datafeed/al3", AgentConfiguration.DefaultDataSubmissionUrl);
        }

        [Fact]
        public async Task FilesAreArchivedAndReadBack()
        {
            var contents = Encoding.UTF8.GetBytes("1MHG archived AL3");

            string path = await Helpers.SaveAsBlobAsync(_org, "policy.al3", contents, "tests");
            await Helpers.SendToBlobAsync(path + ".txt", "a text file");
            // While another lease is held on the blob, a write without it fails with
            // StorageException.
            await _archive.GetBlockBlobReference(path + ".txt").AcquireLeaseAsync(TimeSpan.FromSeconds(15), null);
            await Assert.ThrowsAsync<StorageException>(() => Helpers.SendToBlobAsync(path + ".txt", "a text file under another's lease"));

            Assert.Equal($"incoming/from-tests/{_org}/{DateTime.UtcNow:yyyy.MM.dd}/policy.al3", path);
            Assert.Equal(contents, Helpers.ReadBytesFromBlob(path));
            Assert.Equal(contents, await Helpers.ReadBytesFromBlobAsync(path));
            Assert.Equal("a text file", Encoding.UTF8.GetString(Helpers.ReadBytesFromBlob(path + ".txt")));
            // Passing false turns a missing blob into null; the default throws StorageException.
            Assert.Null(Helpers.ReadBytesFromBlob(path + ".missing", false));
            Assert.Throws<StorageException>(() => Helpers.ReadBytesFromBlob(path + ".missing"));
            Assert.Null(await Helpers.ReadBytesFromBlobAsync(Helpers.GetBlockBlobReference(path + ".missing"), false));
        }

        [Fact]
        public async Task DataSourcesGiveTheirContents()
        {
            // The type comes from the file name: .json reads as JSON and has no XML form, while
            // .xml parses to an XDocument.
            var json = new ByteArrayDataSource(_org, Encoding.UTF8.GetBytes("{\"Filename\":\"a.al3\"}"), "upload.json");
            Assert.Equal(DataSourceFileType.JSON, json.FileType);
            Assert.Equal("a.al3", json.AsConcreteObject<FileUploadModel>().Filename);
            Assert.Null(json.AsXDocument());
            var xml = new ByteArrayDataSource(_org, Encoding.UTF8.GetBytes("<policy number=\"P1\"/>"), "policy.xml");
            Assert.Equal("P1", xml.AsXDocument().Root.Attribute("number").Value);
            // The length is the byte count of the 21 ASCII characters of the XML text.
            Assert.Equal(21, xml.AsStream().Length);

            string path = $"incoming/from-tests/{_org}/policy.dat";
            var blob = _archive.GetBlockBlobReference(path);
            // The send account travels as blob metadata and comes back on the data source; the
            // .dat extension gives AL3.
            blob.Metadata[AzureBlobDataSource.SendAccountMetadataTag] = "SEND1";
            await blob.UploadTextAsync("1MHG from blob");

            var source = await AzureBlobDataSource.CreateAsync(_org, path);
            Assert.Equal(("1MHG from blob", "SEND1", DataSourceFileType.AL3), (Encoding.UTF8.GetString(source.Contents), source.SendAccount, source.FileType));

            // ToContext keeps the org and blob path, so FromContextAsync can load the same blob
            // again.
            var again = await AzureBlobDataSource.FromContextAsync(source.ToContext());
            Assert.Equal((_org, path, source.Contents.Length), (again.OrgID, again.BlobPath, again.Contents.Length));
            await Assert.ThrowsAsync<StorageException>(() => AzureBlobDataSource.CreateAsync(_org, path + ".missing"));
        }

        [Fact]
        public async Task BlobGrepFindsTextsInTheOrganizationsFiles()
        {
            // three.xml holds P-100 but is not reported, four.al3 lies under a different org
            // folder, and P-300 appears nowhere.
            await Helpers.SendToBlobAsync($"incoming/from-tests/{_org}/one.al3", "policy P-100 for ACME");
            await Helpers.SendToBlobAsync($"incoming/from-tests/{_org}/two.al3", "policy P-200");
            await Helpers.SendToBlobAsync($"incoming/from-tests/{_org}/three.xml", "policy P-100 as XML");
            await Helpers.SendToBlobAsync($"incoming/from-tests/other-{_org}/four.al3", "policy P-100 elsewhere");

            var found = await new BlobGrep(_org).GrepAsync(new[] { "P-100", "ACME", "P-300" });

            // Each hit pairs the search text with the blob path, so one.al3 appears once for each
            // of the two terms it contains.
            Assert.Equal(new[] { ("ACME", "one.al3"), ("P-100", "one.al3") },
                found.Select(f => (f.match, f.path.Split('/').Last())).OrderBy(f => f.Item1));
        }

        [Fact]
        public async Task PlatinumCustomersComeFromTheirTable()
        {
            // Rows are keyed by tier as partition and org id as row key; only the Platinum row
            // makes a customer platinum.
            var table = new TableClient((string)SystemConfiguration.Current.StorageAccounts.CustomerData.ConnectionString, (string)SystemConfiguration.Current.platinumTierCustomers.table);
            await table.CreateIfNotExistsAsync();
            await table.UpsertEntityAsync(new TableEntity("Platinum", _org));
            await table.UpsertEntityAsync(new TableEntity("Gold", "gold-" + _org));

            // the first calls come together, while the list is still loading
            Assert.Equal(new[] { true, true, true }, await Task.WhenAll(Enumerable.Range(0, 3).Select(_ => PlatinumCustomersService.Instance.IsPlatinumCustomerAsync(_org))));
            // The lookup ignores case, so the lower-cased org id still matches.
            Assert.True(await PlatinumCustomersService.Instance.IsPlatinumCustomerAsync(_org.ToLowerInvariant()));
            Assert.False(await PlatinumCustomersService.Instance.IsPlatinumCustomerAsync("gold-" + _org));
        }
    }
}
