// Example host of Lorraria.Pipelines.Common: registers its services from appsettings.json and runs each job once.
// Usage: PipelinesCommonExample <organization id> <NAIC> <send account>
using Microsoft.Azure.Cosmos;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SendGrid;
using Lorraria.Common;
using Lorraria.Pipelines.Common;
using Lorraria.Pipelines.Common.Data.Sql.Repository;
using Lorraria.Pipelines.Common.EmailMessaging;
using Lorraria.Pipelines.Common.EmailMessaging.Templates;
using Lorraria.Pipelines.Common.Extensions;
using Lorraria.Pipelines.Common.Models.Auditing;
using Lorraria.Pipelines.Common.Services;

// Expects all three arguments; fewer throws IndexOutOfRangeException before any service is
// touched.
string org = args[0], naic = args[1], sendAccount = args[2];
// Environment variables are added last, so they override same-named keys from appsettings.json,
// e.g. SendGrid__Host overrides SendGrid:Host.
var configuration = new ConfigurationBuilder().SetBasePath(AppContext.BaseDirectory)
    .AddJsonFile("appsettings.json").AddEnvironmentVariables().Build();
var services = new ServiceCollection().AddLogging(logging => logging.AddConsole().SetMinimumLevel(LogLevel.Warning));
services.AddPipelineCommonServices(configuration);
// Registered after AddPipelineCommonServices; options configure actions run in registration order,
// so the Host set here replaces any earlier one.
services.Configure<SendGridClientOptions>(options => options.Host = configuration["SendGrid:Host"]);
using var provider = services.BuildServiceProvider();
var jobs = provider.CreateScope().ServiceProvider;

// The databases are infrastructure: make them when missing.
var database = (await jobs.GetRequiredService<CosmosClient>().CreateDatabaseIfNotExistsAsync("DownloadAuditing")).Database;
// Two paths form a hierarchical partition key, so items are addressed by both values.
await database.CreateContainerIfNotExistsAsync(new ContainerProperties("DownloadPipelineAudit", new List<string> { "/policyDownloadFileId", "/organizationId" }));
// Keyed by organization then download detail id, the order the lookup at the end uses.
await database.CreateContainerIfNotExistsAsync(new ContainerProperties("DownloadDetailLookup", new List<string> { "/organizationId", "/downloadDetailId" }));
using (var sqlite = new SqliteConnection(configuration["ConnectionStrings:LorrariaImports"]))
{
    sqlite.Open();
    var create = sqlite.CreateCommand();
    create.CommandText = "SELECT count(*) FROM sqlite_master WHERE name = 'WorkQueueLanes'";
    // count(*) comes back as a 64-bit integer boxed as long, so the unboxing cast must be to long;
    // any schema object with that name counts.
    if ((long)create.ExecuteScalar()! == 0)
    {
        // The table script runs before lanes.sql in one command, so lanes.sql can refer to the
        // table; ExecuteNonQuery runs each statement in order.
        create.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "WorkQueueLanes.sql")) + File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "lanes.sql"));
        create.ExecuteNonQuery();
    }
}

var failure = new DownloadFailure(org, "Example Agency", "policy.al3", "Example Carrier", DateTime.UtcNow.AddMinutes(-5), DateTime.UtcNow, "Example failure");
await jobs.GetRequiredService<IEmailNotificationService>().SendEmailTemplateAsync(DownloadFailure.DefaultRecipients, DownloadFailure.DefaultSender, failure);
Console.WriteLine($"email: sent '{failure.Subject}'");

foreach (var lane in await jobs.GetRequiredService<IWorkQueueLaneRepository>().GetListAsync("Policy", true, null))
    Console.WriteLine($"lane: {lane.Name} (lane {lane.Lane}, dequeue {lane.AllowDequeue})");

var audit = jobs.GetRequiredService<IDownloadAuditRepository>();
// Fresh ids each run, e.g. "download-" plus 32 hex digits ("N" drops the hyphens), so the lookup
// below can only match this run's detail.
string fileId = "download-" + Guid.NewGuid().ToString("N"), detailId = "detail-" + Guid.NewGuid().ToString("N");
// Starts with one unprocessed transaction; the totals printed after the transaction patch show
// what that patch did.
var document = new DownloadFile { Id = Guid.NewGuid().ToString(), DownloadFileId = fileId, OrganizationId = org, Mailbox = "EXAMPLE", DownloadType = DownloadType.Policy, OriginalFileName = "policy.zip", NotifiedTimestamp = DateTimeOffset.UtcNow, TotalUnprocessed = 1 };
await audit.AddDocumentAsync(document);
// Must run before the transformation patch, whose file index 0 refers to the file added here.
await audit.AddDefaultLorrariaFileInDocumentAsync(org, document.Id, fileId, new TransactionFile { FileName = "policy.al3" });
// Ids go download file id then audit record id here, the reverse of GetDocumentAsync; the blank
// TransactionSummary sits where Transactions[0] of file 0 is later overwritten.
await audit.PatchFromTransformationProcessAsync(org, fileId, document.Id, 0, "policy.al3", false, "", false, new TransactionSummary(), true);
// ItemResponse converts implicitly to its resource, the DownloadFile read.
DownloadFile read = await audit.GetDocumentAsync(org, document.Id, fileId);
// These indexes must match the 0, 0 passed next; detailId is the id looked up at the end.
read.LorrariaFiles[0].Transactions[0] = new TransactionSummary { Success = true, DownloadDetailId = detailId, ProcessedTimestamp = DateTimeOffset.UtcNow };
read = await audit.PatchFromTransactionProcessorAsync(read, 0, 0);
Console.WriteLine($"audit: {read.Id} successes {read.TotalSuccesses}, unprocessed {read.TotalUnprocessed}");
// A window of one day either side of now on the notified timestamp holds the document just
// written; with no MaxRecords or continuation token only one page is read.
var found = await audit.GetAuditDocumentsAsync(new AuditDocumentSearchRequest { OrganizationId = org, Mailbox = "EXAMPLE", DateType = DateType.NotifiedTimeStamp, StartDate = DateTimeOffset.UtcNow.AddDays(-1), EndDate = DateTimeOffset.UtcNow.AddDays(1) });
Console.WriteLine($"search: {found.statusMessage}, {found.auditDocuments.Count()} document(s) for {org}");
var mapping = await jobs.GetRequiredService<IDownloadDetailLookupRepository>().GetDocumentAsync(org, detailId);
Console.WriteLine($"detail mapping: {detailId} -> {mapping?.AuditRecordId}");

var ivans = IvansSendAccountService.Instance;
Console.WriteLine($"ivans: {naic}/{sendAccount} {(ivans.GetIvansSendAccount(naic, sendAccount) is null ? "not listed" : "listed")}, group {ivans.GetGroupName(naic) ?? "(none)"}");

var envelope = new BusinessDataEnvelope { CustomerID = org, OriginFile = "policy.al3", Recognized = DateTime.UtcNow };
// Serialized and read back with the same flag, then OriginFile of the copy is printed to show the
// round trip kept it.
Console.WriteLine($"envelope: {BusinessDataEnvelope.Deserialize(envelope.Serialize(true), true).OriginFile} via binary XML, message id {envelope.MessageId}");
Console.WriteLine($"helpers: {"Example Agency/policy 1.al3".RemoveUnsafeCharacters(new Dictionary<char, char> { [' '] = '_', ['/'] = '-' })} {PathHelpers.GetFileNameParts("in/POLICY.AL3")}");
