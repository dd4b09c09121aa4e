/*
 * Checks mail sending and the work-queue lane query against local services the test command
 * starts. Mail tests point the notification service's client host at the local mail API. They
 * judge each send only by the files that API writes into SENDGRID_DATA. Lane tests build a
 * throwaway SQLite file from the shipped schema script, fill it and query it through the
 * repository.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;
using SendGrid;
using Lorraria.Pipelines.Common.Data.Sql.Repository;
using Lorraria.Pipelines.Common.EmailMessaging;
using Lorraria.Pipelines.Common.EmailMessaging.Templates;
using Xunit;

namespace Lorraria.Pipelines.Common.Tests
{
    /// <summary>
    /// E-mail through the SendGrid API stand-in that the test command starts (SENDGRID_API_URL, SENDGRID_DATA),
    /// and work-queue lanes through the SQL Server stand-in on a SQLite file made from the shipped schema.
    /// </summary>
    public class EmailAndWorkQueueTests
    {
        private static readonly string MailData = Environment.GetEnvironmentVariable("SENDGRID_DATA")!;

        private static IEmailNotificationService EmailService(string host)
        {
            var configuration = new Dictionary<string, string?> { ["SendGrid:ApiKey"] = "SG.test-key" };
            // Configuring SendGridClientOptions replaces the host, so requests go to the given
            // address instead of the public API.
            var provider = PipelineServices.Build(configuration, services =>
                services.Configure<SendGridClientOptions>(options => options.Host = host));
            return provider.CreateScope().ServiceProvider.GetRequiredService<IEmailNotificationService>();
        }

        [Fact]
        public async Task DownloadFailureEmailReachesTheRecipients()
        {
            // Counting files before and after tells this send apart from earlier ones; the newest
            // is taken as the last name in sorted order.
            var before = Directory.GetFiles(MailData).Length;
            var failure = new DownloadFailure("00D1", "Acme Agency", "policy.al3", "Carrier Co", null, DateTime.UtcNow, "Parse error");

            await EmailService(Environment.GetEnvironmentVariable("SENDGRID_API_URL")!)
                .SendEmailTemplateAsync(DownloadFailure.DefaultRecipients, DownloadFailure.DefaultSender, failure);

            var files = Directory.GetFiles(MailData).OrderBy(f => f).ToArray();
            Assert.Equal(before + 1, files.Length);
            using var mail = JsonDocument.Parse(File.ReadAllText(files.Last()));
            var root = mail.RootElement;
            Assert.Equal("notifications@company.example", root.GetProperty("from").GetProperty("email").GetString());
            // Recipients are expected in the order DefaultRecipients enumerates its keys, and the
            // text body comes before the HTML body.
            Assert.Equal(DownloadFailure.DefaultRecipients.Keys, root.GetProperty("to").EnumerateArray().Select(t => t.GetProperty("email").GetString()));
            Assert.Equal(failure.Subject, root.GetProperty("subject").GetString());
            Assert.Equal(new[] { failure.TextTemplate, failure.HtmlTemplate }, root.GetProperty("contents").EnumerateArray().Select(c => c.GetProperty("value").GetString()));
        }

        [Fact]
        public async Task AnErrorStatusFromTheMailApiIsNotThrown()
        {
            var before = Directory.GetFiles(MailData).Length;

            // The mail API does not serve this path; the send is expected to return normally and
            // write no file.
            await EmailService(Environment.GetEnvironmentVariable("SENDGRID_API_URL") + "/no-such-api")
                .SendEmailTemplateAsync(DownloadFailure.DefaultRecipients, DownloadFailure.DefaultSender, new DownloadFailure());

            Assert.Equal(before, Directory.GetFiles(MailData).Length);
        }

        private static IWorkQueueLaneRepository Lanes(string connectionString) =>
            PipelineServices.Build(new Dictionary<string, string?> { ["ConnectionStrings:LorrariaImports"] = connectionString })
                .CreateScope().ServiceProvider.GetRequiredService<IWorkQueueLaneRepository>();

        [Fact]
        public async Task LanesAreFilteredAndOrderedByCommissioning()
        {
            // A unique file keeps runs apart. The schema script is found five folders above the
            // test output folder.
            string file = Path.Combine(Path.GetTempPath(), $"imports-{Guid.NewGuid():N}.db");
            string connectionString = $"Data Source={file}";
            using (var sqlite = new SqliteConnection(connectionString))
            {
                sqlite.Open();
                var schema = sqlite.CreateCommand();
                schema.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "../../../../../001_LorrariaPipelinesCommon/sql/WorkQueueLanes.sql"));
                schema.ExecuteNonQuery();
                // Three Policy lanes with mixed enqueue and dequeue flags, commissioned out of
                // insertion order, plus one Claim lane commissioned before all of them.
                foreach (var (name, workType, enqueue, dequeue, commissioned) in new[]
                {
                    ("policies-b", "Policy", true, true, "2026-03-01"),
                    ("policies-a", "Policy", true, false, "2026-01-01"),
                    ("policies-c", "Policy", false, true, "2026-02-01"),
                    ("claims", "Claim", true, true, "2025-12-01")
                })
                {
                    var insert = sqlite.CreateCommand();
                    insert.CommandText = "INSERT INTO WorkQueueLanes (ID, Name, WorkType, Lane, AllowEnqueue, AllowDequeue, CommissionedAt) VALUES ($id, $name, $workType, 1, $enqueue, $dequeue, $commissioned)";
                    insert.Parameters.AddWithValue("$id", Guid.NewGuid().ToString());
                    insert.Parameters.AddWithValue("$name", name);
                    insert.Parameters.AddWithValue("$workType", workType);
                    insert.Parameters.AddWithValue("$enqueue", enqueue);
                    insert.Parameters.AddWithValue("$dequeue", dequeue);
                    insert.Parameters.AddWithValue("$commissioned", commissioned);
                    insert.ExecuteNonQuery();
                }
            }

            var repository = Lanes(connectionString);

            // A null filter is ignored, so all Policy lanes return, earliest commissioned first.
            // The second argument filters on AllowEnqueue, dropping policies-c. The third filters
            // on AllowDequeue, and a null work type returns both lanes allowing both, claims
            // first.
            Assert.Equal(new[] { "policies-a", "policies-c", "policies-b" }, (await repository.GetListAsync("Policy", null, null)).Select(l => l.Name));
            Assert.Equal(new[] { "policies-a", "policies-b" }, (await repository.GetListAsync("Policy", true, null)).Select(l => l.Name));
            Assert.Equal(new[] { "claims", "policies-b" }, (await repository.GetListAsync(null!, true, true)).Select(l => l.Name));
            // Only one of the two Claim queries matches. A nonempty ID and a date-only
            // CommissionedAt read back at midnight show the text columns parse into Guid and
            // DateTime.
            var lane = (await repository.GetListAsync("Claim", null, false)).Concat(await repository.GetListAsync("Claim", null, true)).Single();
            Assert.NotEqual(Guid.Empty, lane.ID);
            Assert.Equal(new DateTime(2025, 12, 1), lane.CommissionedAt);
            // Pooled connections can keep the file open, so the pools are cleared before the
            // delete.
            SqliteConnection.ClearAllPools();
            File.Delete(file);
        }

        [Fact]
        public async Task LanesNeedTheImportsConnectionString()
        {
            // The empty connection string is rejected when the query runs, with exactly this
            // message and type.
            var error = await Assert.ThrowsAsync<Exception>(() => Lanes("").GetListAsync("Policy", null, null));
            Assert.Equal("ConnectionString for Imports database is unknown", error.Message);
        }
    }
}
