/*
 * Runs the three audit repositories end to end against a live Cosmos DB. A class fixture builds
 * one service scope and creates the database and containers once, and every test takes its
 * repositories from that scope. Each test instance has a fresh organization id, and every id and
 * search is tied to it, so runs against a lasting emulator do not collide. The lifecycle tests
 * call add and patch methods in pipeline order. Each assertion reads running totals, so it depends
 * on all the calls before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Azure.Cosmos;
using Microsoft.Extensions.DependencyInjection;
using Lorraria.Pipelines.Common.Models.Auditing;
using Lorraria.Pipelines.Common.Services;
using Xunit;

namespace Lorraria.Pipelines.Common.Tests
{
    /// <summary>
    /// The audit repositories, resolved from AddPipelineCommonServices, against the Cosmos DB emulator that the
    /// test command starts (COSMOS_CONNECTION). The database and its containers are made here when missing.
    /// </summary>
    public class AuditRepositoryTests : IClassFixture<AuditRepositoryTests.AuditStore>
    {
        public class AuditStore
        {
            public IServiceProvider Services { get; }

            public AuditStore()
            {
                // The scope is never disposed; it lives as long as the fixture, so its scoped
                // repositories serve every test of the class.
                Services = PipelineServices.Build(new Dictionary<string, string?>
                {
                    ["ConnectionStrings:DownloadAuditingCosmosDb"] = Environment.GetEnvironmentVariable("COSMOS_CONNECTION")
                }).CreateScope().ServiceProvider;
                // A constructor cannot await, so these calls block.
                var database = Services.GetRequiredService<CosmosClient>().CreateDatabaseIfNotExistsAsync("DownloadAuditing").Result.Database;
                // Both containers use a two-level hierarchical partition key: the audit container
                // by file id then organization, the lookup container by organization then detail
                // id.
                database.CreateContainerIfNotExistsAsync(new ContainerProperties("DownloadPipelineAudit", new List<string> { "/policyDownloadFileId", "/organizationId" })).Wait();
                database.CreateContainerIfNotExistsAsync(new ContainerProperties("DownloadDetailLookup", new List<string> { "/organizationId", "/downloadDetailId" })).Wait();
            }
        }

        private readonly IServiceProvider _services;
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own organization
        /// id.
        /// </summary>
        private readonly string _org = "00D" + Guid.NewGuid().ToString("N").Substring(0, 12);

        public AuditRepositoryTests(AuditStore store)
        {
            _services = store.Services;
        }

        private T Get<T>() => _services.GetRequiredService<T>();

        [Fact]
        public async Task DownloadAuditDocumentFollowsItsFileThroughThePipeline()
        {
            var repository = Get<IDownloadAuditRepository>();
            var document = new DownloadFile { Id = Guid.NewGuid().ToString(), DownloadFileId = "file-1", OrganizationId = _org, OriginalFileName = "download.zip", DownloadType = DownloadType.EDoc, NotifiedTimestamp = DateTimeOffset.UtcNow, TotalUnprocessed = 2 };
            string id = document.Id;

            await repository.AddDocumentAsync(document);
            DownloadFile read = await repository.GetDocumentAsync(_org, id, "file-1");
            Assert.Equal("download.zip", read.OriginalFileName);
            Assert.Equal(DownloadType.EDoc, read.OriginalEntity?.DownloadType);

            read = await repository.AddDefaultLorrariaFileInDocumentAsync(_org, id, "file-1", new TransactionFile { FileName = "part-1.al3" });
            Assert.NotNull(read.DownloadedTimestamp);
            Assert.Equal("part-1.al3", read.LorrariaFiles.Single().FileName);

            // Tracing (successes, failures, skipped, unprocessed) from (0,0,0,2): this call, with
            // a successful summary and its last flag true, gives (1,0,0,1). The next sets the skip
            // flags and a message, and gives (1,0,1,0), counting skipped rather than failed even
            // though its summary has Success false. Each call appends its summary, hence two
            // transactions.
            await repository.PatchFromTransformationProcessAsync(_org, "file-1", id, 0, "part-1.al3", false, null!, false, new TransactionSummary { Success = true }, true);
            read = await repository.PatchFromTransformationProcessAsync(_org, "file-1", id, 0, "part-1.al3", true, "skipped one", true, new TransactionSummary { Success = false }, false);
            Assert.Equal((1, 0, 1, 0), (read.TotalSuccesses, read.TotalFailures, read.TotalSkipped, read.TotalUnprocessed));
            Assert.Equal("skipped one", read.LorrariaFiles[0].ErrorMessage);
            Assert.Equal(2, read.LorrariaFiles[0].Transactions.Count);
            Assert.NotNull(read.LorrariaFiles[0].TransactionsQueuedTimestamp);

            // Read as deltas in the order successes, failures, skipped, unprocessed: (0,1,0,1)
            // raises failures and unprocessed to 1 and sets TransactionCount to 7. The next call's
            // (1,0,0,-1) raises successes to 2 and takes unprocessed back to 0, and its new file
            // lands at index 1.
            read = await repository.PatchFromExtractionProcessAsync(_org, "file-1", id, 0, 1, 0, 1, 7);
            Assert.Equal((1, 1, 7), (read.TotalFailures, read.TotalUnprocessed, read.LorrariaFiles[0].TransactionCount));
            read = await repository.PatchFromExtractionProcessAsync(_org, "file-1", id, 1, 0, 0, -1, "extraction error", new TransactionFile { FileName = "part-2.al3" });
            Assert.Equal((2, 0, "extraction error"), (read.TotalSuccesses, read.TotalUnprocessed, read.ErrorMessage));
            Assert.Equal("part-2.al3", read.LorrariaFiles[1].FileName);

            read = await repository.GetDocumentAsync(_org, id, "file-1");
            read.LorrariaFiles[0].Transactions[1] = new TransactionSummary { Success = true, DownloadDetailId = "detail-" + _org };
            // The processor passes its own copy with transaction 1 set, plus file and transaction
            // indexes. This raises successes from 2 to 3 and stores a lookup from the detail id to
            // this audit id.
            read = await repository.PatchFromTransactionProcessorAsync(read, 0, 1);
            Assert.Equal((3, 0), (read.TotalSuccesses, read.TotalFailures));
            Assert.True(read.LorrariaFiles[0].Transactions[1].Success);
            Assert.Equal(id, (await Get<IDownloadDetailLookupRepository>().GetDocumentAsync(_org, "detail-" + _org))?.AuditRecordId);

            // a transaction queued after the processor read the document is one it has not seen yet
            DownloadFile early = await repository.GetDocumentAsync(_org, id, "file-1");
            // The stale copy gets its own entry at index 2. Its expected totals are the copy's own
            // values plus one success and minus one unprocessed.
            await repository.PatchFromTransformationProcessAsync(_org, "file-1", id, 0, "part-1.al3", false, null!, false, new TransactionSummary(), false);
            early.LorrariaFiles[0].Transactions.Add(new TransactionSummary { Success = true });
            read = await repository.PatchFromTransactionProcessorAsync(early, 0, 2);
            Assert.Equal((early.TotalSuccesses + 1, early.TotalUnprocessed - 1, true), (read.TotalSuccesses, read.TotalUnprocessed, read.LorrariaFiles[0].Transactions[2].Success));
        }

        [Fact]
        public async Task PolicyDownloadAuditDocumentFollowsItsFileThroughThePipeline()
        {
            var repository = Get<IPolicyDownloadAuditRepository>();
            var document = new PolicyDownloadFile { Id = Guid.NewGuid().ToString(), PolicyDownloadFileId = "policy-file-1", OrganizationId = _org, DownloadType = DownloadType.Policy, NotifiedTimestamp = DateTimeOffset.UtcNow, TotalUnprocessed = 1 };
            string id = document.Id;

            await repository.AddDocumentAsync(document);
            await repository.AddDefaultLorrariaFileInDocumentAsync(_org, id, "policy-file-1", new PolicyTransactionFile { FileName = "policy.al3" });
            // Unprocessed starts at 1: this patch raises it to 2 and sets TransactionCount to 2,
            // and the all-zero patch after it changes nothing. The failed summary with its last
            // flag true then gives failures 1 and unprocessed 1.
            await repository.PatchFromAL3ExtractionProcessAsync(_org, "policy-file-1", id, 0, 0, 0, 1, 2);
            await repository.PatchFromAL3ExtractionProcessAsync(_org, "policy-file-1", id, 0, 0, 0, 0, "", null);
            PolicyDownloadFile read = await repository.PatchFromAL3TransformationProcessAsync(_org, "policy-file-1", id, 0, "policy.al3", false, null!, false, new PolicyTransactionSummary { Success = false }, true);
            Assert.Equal((1, 1, 2), (read.TotalFailures, read.TotalUnprocessed, read.LorrariaFiles[0].TransactionCount));

            read = await repository.GetDocumentAsync(_org, id, "policy-file-1");
            read.LorrariaFiles[0].Transactions[0] = new PolicyTransactionSummary { Success = true, PolicyDownloadDetailId = "policy-detail-" + _org };
            // Turning transaction 0 into a success takes the earlier failure back, so failures
            // return to 0. The stored lookup carries the audit id, the file id and the Policy
            // type.
            read = await repository.PatchFromTransactionProcessorAsync(read, 0, 0);
            Assert.Equal((1, 0), (read.TotalSuccesses, read.TotalFailures));
            var mapping = await Get<IDownloadDetailLookupRepository>().GetDocumentAsync(_org, "policy-detail-" + _org);
            Assert.Equal((id, "policy-file-1", DownloadType.Policy), (mapping?.AuditRecordId, mapping?.DownloadFileId, mapping!.DownloadType));

            PolicyDownloadFile early = await repository.GetDocumentAsync(_org, id, "policy-file-1");
            await repository.PatchFromAL3TransformationProcessAsync(_org, "policy-file-1", id, 0, "policy.al3", false, null!, false, new PolicyTransactionSummary(), false);
            early.LorrariaFiles[0].Transactions.Add(new PolicyTransactionSummary { Success = false });
            read = await repository.PatchFromTransactionProcessorAsync(early, 0, 1);
            Assert.Equal((early.TotalFailures + 1, early.TotalUnprocessed - 1), (read.TotalFailures, read.TotalUnprocessed));
        }

        [Fact]
        public async Task AuditDocumentsAreSearchedAndPaged()
        {
            var downloads = Get<IDownloadAuditRepository>();
            var policies = Get<IPolicyDownloadAuditRepository>();
            var day = new DateTimeOffset(2026, 11, 10, 12, 0, 0, TimeSpan.Zero);
            // Three documents on consecutive days, two policies and one claim; the default window,
            // from the day before to three days after, holds all of them.
            await policies.AddDocumentAsync(new PolicyDownloadFile { Id = "p1-" + _org, PolicyDownloadFileId = "f1", OrganizationId = _org, Mailbox = "MB1", DownloadType = DownloadType.Policy, NotifiedTimestamp = day });
            await policies.AddDocumentAsync(new PolicyDownloadFile { Id = "p2-" + _org, PolicyDownloadFileId = "f2", OrganizationId = _org, Mailbox = "MB2", DownloadType = DownloadType.Policy, NotifiedTimestamp = day.AddDays(1) });
            await downloads.AddDocumentAsync(new DownloadFile { Id = "c1-" + _org, DownloadFileId = "f3", OrganizationId = _org, Mailbox = "MB1", DownloadType = DownloadType.Claim, NotifiedTimestamp = day.AddDays(2) });
            AuditDocumentSearchRequest Search(Action<AuditDocumentSearchRequest>? narrow = null)
            {
                var request = new AuditDocumentSearchRequest { OrganizationId = _org, DateType = DateType.NotifiedTimeStamp, StartDate = day.AddDays(-1), EndDate = day.AddDays(3) };
                narrow?.Invoke(request);
                return request;
            }

            // The download repository's search also returns the policy documents. A document never
            // patched has LastUpdatedTime equal to its NotifiedTimestamp.
            var all = await downloads.GetAuditDocumentsAsync(Search());
            Assert.Equal("success", all.statusMessage);
            Assert.Equal(new[] { "c1-", "p1-", "p2-" }, all.auditDocuments.Select(d => d.Id.Substring(0, 3)).OrderBy(i => i));
            Assert.Equal(day.AddDays(2), all.auditDocuments.Single(d => d.Id.StartsWith("c1")).LastUpdatedTime);
            // The policy repository returns an unnamed tuple: Item1 documents, Item2 continuation
            // token, Item3 status.
            Assert.Equal(new[] { "c1-", "p1-" }, (await policies.GetAuditDocumentsAsync(Search(r => r.Mailbox = "MB1"))).Item1.Select(d => d.Id.Substring(0, 3)).OrderBy(i => i));
            Assert.Equal("c1-" + _org, (await downloads.GetAuditDocumentsAsync(Search(r => r.DownloadType = DownloadType.Claim))).auditDocuments.Single().Id);
            Assert.Equal("p2-" + _org, (await policies.GetAuditDocumentsAsync(Search(r => { r.StartDate = day.AddHours(12); r.EndDate = day.AddDays(1).AddHours(12); }))).Item1.Single().Id);

            // With MaxRecords 2, the first page holds two of the three; passing its token back
            // yields the remaining one.
            var first = await policies.GetAuditDocumentsAsync(Search(r => r.MaxRecords = 2));
            Assert.Equal(2, first.Item1.Count());
            var next = await policies.GetAuditDocumentsAsync(Search(r => { r.MaxRecords = 2; r.NextPageContinuationToken = first.Item2!; }));
            Assert.Single(next.Item1);

            // A request without an organization gives status "unsuccess" and a message rather than
            // an exception.
            var unsearchable = await downloads.GetAuditDocumentsAsync(new AuditDocumentSearchRequest());
            Assert.Equal(("unsuccess", "OrganizationId cannot be empty or null"), (unsearchable.statusMessage, unsearchable.message));
            Assert.Equal("unsuccess", (await policies.GetAuditDocumentsAsync(new AuditDocumentSearchRequest())).Item3);
        }

        [Fact]
        public async Task DownloadDetailMappingIsKeptOncePerDetail()
        {
            var lookup = Get<IDownloadDetailLookupRepository>();

            var first = await lookup.UpsertDocumentAsync(new AuditDownloadDetailMapping { OrganizationId = _org, DownloadDetailId = "detail-1", AuditRecordId = "audit-1", DownloadType = DownloadType.Claim });
            // The second upsert, with another audit id, returns and keeps the first mapping, so a
            // detail id maps to one audit record.
            var second = await lookup.UpsertDocumentAsync(new AuditDownloadDetailMapping { OrganizationId = _org, DownloadDetailId = "detail-1", AuditRecordId = "audit-2" });

            Assert.Equal("audit-1", first?.AuditRecordId);
            Assert.Equal("audit-1", second?.AuditRecordId);
            Assert.Equal("audit-1", (await lookup.GetDocumentAsync(_org, "detail-1"))?.AuditRecordId);
            Assert.Null(await lookup.GetDocumentAsync(_org, "detail-2"));
            // ThrowsAsync<Exception> passes only if the thrown type is exactly Exception, not a
            // subclass.
            await Assert.ThrowsAsync<Exception>(() => lookup.UpsertDocumentAsync(new AuditDownloadDetailMapping { OrganizationId = " ", DownloadDetailId = "detail-1" }));
        }
    }
}
