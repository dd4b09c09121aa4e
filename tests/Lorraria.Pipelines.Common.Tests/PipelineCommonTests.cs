/*
 * Tests parts that need no running outside service: that the registration extension resolves every
 * service, the send-account lookup, envelope serialization and message ids, text and path helpers,
 * and how the download-failure template builds its mail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Azure.Cosmos;
using Microsoft.Extensions.DependencyInjection;
using SendGrid;
using Lorraria.Common;
using Lorraria.Pipelines.Common.Data.Sql.Repository;
using Lorraria.Pipelines.Common.EmailMessaging;
using Lorraria.Pipelines.Common.EmailMessaging.Templates;
using Lorraria.Pipelines.Common.Extensions;
using Lorraria.Pipelines.Common.Services;
using Xunit;

namespace Lorraria.Pipelines.Common.Tests
{
    public class PipelineCommonTests
    {
        [Fact]
        public void EveryRegisteredServiceResolves()
        {
            // Only three settings are given; the Cosmos client takes its endpoint from the
            // connection string's AccountEndpoint part.
            using var provider = PipelineServices.Build(new Dictionary<string, string?>
            {
                ["SendGrid:ApiKey"] = "SG.test-key",
                ["ConnectionStrings:LorrariaImports"] = "Data Source=imports.db",
                ["ConnectionStrings:DownloadAuditingCosmosDb"] = "AccountEndpoint=https://127.0.0.1:8081/;AccountKey=dGVzdC1rZXk=;"
            });
            using var scope = provider.CreateScope();
            var services = scope.ServiceProvider;

            Assert.NotNull(services.GetRequiredService<IEmailNotificationService>());
            Assert.NotNull(services.GetRequiredService<IWorkQueueLaneRepository>());
            Assert.NotNull(services.GetRequiredService<IDownloadAuditRepository>());
            Assert.NotNull(services.GetRequiredService<IPolicyDownloadAuditRepository>());
            Assert.NotNull(services.GetRequiredService<IDownloadDetailLookupRepository>());
            Assert.Equal(new Uri("https://127.0.0.1:8081/"), services.GetRequiredService<CosmosClient>().Endpoint);
            Assert.IsType<SendGridClient>(services.GetRequiredService<ISendGridClient>());
        }

        [Fact]
        public void IvansSendAccountsAreFoundByNaicAndSendAccount()
        {
            var service = IvansSendAccountService.Instance;

            // A record is found only for the matching pair of codes. The same first code with
            // another account gives null, and so does a group name for a code without a group.
            var record = service.GetIvansSendAccount("23787", "NWD2");
            Assert.Equal("Nationwide Group", record?.GroupName);
            Assert.Equal("Nationwide Group", service.GetGroupName("23787"));

            Assert.Null(service.GetIvansSendAccount("23787", "ALL1"));
            Assert.Null(service.GetGroupName("24082"));
            Assert.Null(service.GetGroupName("99999"));
        }

        [Fact]
        public void BusinessDataEnvelopeRoundTripsAsJsonAndBinaryXml()
        {
            var envelope = new BusinessDataEnvelope
            {
                OriginFile = "policy.al3",
                CustomerID = "00D000000000001",
                Recognized = new DateTime(2026, 12, 1, 8, 30, 0, DateTimeKind.Utc),
                AuditRecordId = Guid.NewGuid(),
                PolicyDownloadFileId = "file-1"
            };

            // False means JSON and true binary XML; the same flag is passed to both ends.
            foreach (bool asXml in new[] { false, true })
            {
                var copy = BusinessDataEnvelope.Deserialize(envelope.Serialize(asXml), asXml);
                Assert.Equal(envelope.OriginFile, copy.OriginFile);
                Assert.Equal(envelope.Recognized, copy.Recognized);
                Assert.Equal(envelope.AuditRecordId, copy.AuditRecordId);
                Assert.Equal(envelope.PolicyDownloadFileId, copy.PolicyDownloadFileId);
            }

            // With CustomerID set, MessageId starts with it and a dash; once it is null, MessageId
            // is a GUID.
            Assert.Equal("00D000000000001-358825073", envelope.MessageId);
            envelope.CustomerID = null;
            Assert.True(Guid.TryParse(envelope.MessageId, out _));
        }

        [Fact]
        public void TextPathAndCloneHelpers()
        {
            // With a map, mapped characters are replaced and others such as '!' dropped. Without
            // one, the space, the accented letter and '?' are removed while '~' and '.' stay.
            // Truncate cuts only longer strings, and GetFileNameParts drops the folder and
            // lowercases the extension.
            Assert.Equal("my-file_name.al3", "my file/name.al3!".RemoveUnsafeCharacters(new Dictionary<char, char> { [' '] = '-', ['/'] = '_' }));
            Assert.Equal("abc~1.2", "a b\u00e9c~1.2?".RemoveUnsafeCharacters());
            Assert.Equal("abc", "abcdef".Truncate(3));
            Assert.Equal("ab", "ab".Truncate(3));
            Assert.Equal(("policy", ".al3"), PathHelpers.GetFileNameParts("/in/policy.AL3"));

            var original = new DownloadFailure("00D1", "Org", "f.al3", "Carrier", null, DateTime.UtcNow, "bad");
            var clone = original.Clone();
            Assert.NotSame(original, clone);
            Assert.Equal(original.TextTemplate, clone.TextTemplate);
        }

        [Fact]
        public void DownloadFailureBuildsItsMessage()
        {
            var failure = new DownloadFailure("00D1", "Acme Agency", "policy.al3", "Carrier Co", new DateTime(2026, 12, 1, 8, 0, 0), new DateTime(2026, 12, 1, 9, 0, 0), "Parse error");

            // A recipient mapped to null and a sender with an empty name both give a null Name.
            // The subject is built from the org name, and Contents holds the text body and then
            // the HTML body.
            var message = failure.BuildSendGridMessage(new Dictionary<string, string> { ["a@x.example"] = null!, ["b@x.example"] = "Bee" }, ("from@x.example", ""));

            Assert.Equal("Downloads file has failed to process for org 'Acme Agency'.", message.Personalizations.Single().Subject);
            Assert.Equal("from@x.example", message.From.Email);
            Assert.Null(message.From.Name);
            var to = message.Personalizations.Single().Tos;
            Assert.Equal(new[] { "a@x.example", "b@x.example" }, to.Select(t => t.Email));
            Assert.Equal(new[] { null, "Bee" }, to.Select(t => t.Name));
            Assert.Equal(new[] { failure.TextTemplate, failure.HtmlTemplate }, message.Contents.Select(c => c.Value));
            Assert.StartsWith("The file 'policy.al3' from carrier 'Carrier Co' has failed to process for org 'Acme Agency' (00D1)", failure.TextTemplate);
            Assert.EndsWith("<p>Parse error</p>", failure.HtmlTemplate);

            // DefaultSender carries a display name, unlike the one-off sender above.
            var named = failure.BuildSendGridMessage(DownloadFailure.DefaultRecipients, DownloadFailure.DefaultSender);
            Assert.Equal("Lorraria Notifications - Download service", named.From.Name);
        }
    }
}
