/*
 * Checks the shared common helpers without any external service. It covers how Salesforce error
 * models become readable messages and exceptions, and that custom exceptions keep their values
 * after serialization. It also covers the text, collection, hex and secret helpers, the expiring
 * async cache, and how policy transactions become match records.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using System.Threading.Tasks;
using System.Xml;
using Lorraria.Common;
using Lorraria.Common.Acord;
using Lorraria.Common.ETL;
using Lorraria.Common.LorrariaDocs;
using Lorraria.Common.Models.Commission;
using Lorraria.Common.Models.ETL;
using Lorraria.Common.Models.ETL.CommercialLines;
using Lorraria.Common.Salesforce;
using Xunit;

namespace Lorraria.Tests
{
    public class ErrorsAndHelpersTests
    {
        [Fact]
        public void CrmErrorsReadAsSentences()
        {
            // Only the tail after the varying prefix that ends in "UTC:" is compared.
            // UNABLE_TO_LOCK_ROW gets a fixed retry sentence naming the object's API name and the
            // related fields.
            var locked = new SalesforceErrorModel<UmbrellaPolicyData>("UNABLE_TO_LOCK_ROW", "locked", new[] { "Name" });
            Assert.EndsWith("UTC:\r\nLorraria couldn’t add/update this VRNA__Umbrella_Policy_Data__c object because the object was being updated by another user or process at the same time. Please retry the changes.\r\nRelated Fields: Name", locked.FriendlyMessage);
            // For INVALID_FIELD, the quoted names in the message are pulled out and listed in the
            // field-level-security hint.
            var field = new SalesforceErrorModel<UmbrellaPolicyData>("INVALID_FIELD", "No such column 'VRNA__X__c' on 'VRNA__Y__c'", null);
            Assert.EndsWith("Check the field level security for the following fields: VRNA__X__c, VRNA__Y__c.", field.FriendlyMessage);
            var required = new SalesforceErrorModel<UmbrellaPolicyData>("FIELD_CUSTOM_VALIDATION_EXCEPTION", "Please complete the Required Fields section.", null);
            Assert.Contains("there are required fields that must be completed", required.FriendlyMessage);
            // An unmapped code falls back to a labelled block. Its lines end with
            // Environment.NewLine, while the line after "UTC:" uses a literal CRLF, so the two
            // differ on non-Windows systems.
            var other = new SalesforceErrorModel<UmbrellaPolicyData>("STRING_TOO_LONG", "too long", new[] { "Name" });
            string nl = Environment.NewLine;
            Assert.EndsWith($"UTC:\r\nObject Type: VRNA__Umbrella_Policy_Data__c{nl}Error Code: STRING_TOO_LONG{nl}Message: too long{nl}Related Fields: Name{nl}", other.FriendlyMessage);
            // With no code, message or fields, the friendly message is empty rather than null. Two
            // such models compare equal by value.
            Assert.Equal(string.Empty, new SalesforceErrorModel<UmbrellaPolicyData>(null, null, null).FriendlyMessage);
            Assert.True(new SalesforceErrorModel<UmbrellaPolicyData>(null, null, null).Equals(new SalesforceErrorModel<UmbrellaPolicyData>(null, null, null)));

            // The collection joins its members' messages with CRLF. With a null list it gives
            // null, not an empty string.
            var collection = new SalesforceErrorCollection<UmbrellaPolicyData>(new[] { locked, other }, "[...]", 400);
            Assert.Equal(locked.FriendlyMessage + "\r\n" + other.FriendlyMessage, collection.FriendlyMessage);
            Assert.Null(new SalesforceErrorCollection<UmbrellaPolicyData>(null, "", 500).FriendlyMessage);

            // The exception is held through the non-generic base type, so Message is checked
            // there, while the generic type still returns the same collection instance.
            SalesforceApiException thrown = new SalesforceApiException<UmbrellaPolicyData>(collection);
            Assert.Equal(collection.FriendlyMessage, thrown.Message);
            Assert.Same(collection, ((SalesforceApiException<UmbrellaPolicyData>)thrown).SalesforceErrors);
        }

        /// <summary>
        /// Serializes the exception into memory with BinaryFormatter and reads it back. The stream
        /// is rewound to 0 first, or Deserialize would start reading at the end.
        /// </summary>
        private static T RoundTrip<T>(T exception)
        {
            using (var stream = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(stream, exception);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void ExceptionsKeepTheirData()
        {
            var batchInfo = new XmlDocument();
            // One batchInfo in the Failed state is enough for ThrowForInvalidBatch to return true.
            // The exception reads the job id, state and state message from the same XML.
            batchInfo.LoadXml("<batchInfoList xmlns=\"http://www.force.com/2009/06/asyncapi/dataload\"><batchInfo><jobId>750x</jobId><state>Failed</state><stateMessage>bad row</stateMessage></batchInfo></batchInfoList>");
            Assert.True(SalesforceDataloadException.ThrowForInvalidBatch(batchInfo));
            var dataload = RoundTrip(new SalesforceDataloadException(batchInfo));
            Assert.Equal(("750x", "Failed", "bad row"), (dataload.JobID, dataload.FailureState, dataload.FailureMessage));
            Assert.Equal("Salesforce data load exception in job '750x'. State: Failed. Message: bad row", dataload.ToString());

            // Message is fixed text whatever the arguments; status, description and failure text
            // travel in their own properties.
            var translation = RoundTrip(new AL3TranslationException(HttpStatusCode.BadGateway, "Bad Gateway", "translator down"));
            Assert.Equal((HttpStatusCode.BadGateway, "Bad Gateway", "translator down", "AL3 translation failure caught"),
                (translation.Status, translation.Description, translation.FailureMessage, translation.Message));

            // With a field name, the message names the field, class and org; without one, it names
            // only the class and org.
            Assert.Equal("Lorraria optional field 'Name' on class 'UmbrellaPolicyData' does not exist in org '00D1'",
                new LorrariaOptionalDoesNotExistException(typeof(UmbrellaPolicyData), "Name", "00D1").Message);
            Assert.Equal("Lorraria optional class 'UmbrellaPolicyData' does not exist in org '00D1'",
                new LorrariaOptionalDoesNotExistException(typeof(UmbrellaPolicyData), "00D1").Message);

            // ParsedTransaction can be set after construction or passed to the constructor with an
            // inner exception; either way the same instance comes back.
            var transaction = new PolicyTransaction();
            var fatal = new DownloadPolicyFatalErrorException("cannot continue");
            fatal.SetParsedTransaction(transaction);
            Assert.Same(transaction, fatal.ParsedTransaction);
            Assert.Same(transaction, new DownloadPolicyFatalErrorException(transaction, "m", new Exception()).ParsedTransaction);
        }

        [Fact]
        public void TextAndCollectionHelpers()
        {
            Assert.Equal(("SMTH", true), "SMITH".RemoveLastVowel(1));
            Assert.Equal(("AB", false), "AB".RemoveLastVowel(1));
            // For the eight letters, 4 is the exact middle and is chosen over 2 and 7. An empty
            // candidate list throws ArgumentException.
            Assert.Equal(4, new[] { 2, 4, 7 }.BestLocationToHalve("ABCDEFGH"));
            Assert.Throws<ArgumentException>(() => new int[0].BestLocationToHalve("AB"));
            Assert.Equal(new[] { "apple", "banana" }, new[] { "apple", "avocado", "banana" }.DistinctBy(s => s[0]));

            var visited = new List<int>();
            // ForEach keeps going after a failure, visiting all three elements, then throws one
            // AggregateException holding the failures for 1 and 3 in order.
            var failures = Assert.Throws<AggregateException>(() => new[] { 1, 2, 3 }.ForEach(i => { visited.Add(i); if (i != 2) throw new InvalidOperationException(i.ToString()); }));
            Assert.Equal(new[] { 1, 2, 3 }, visited);
            Assert.Equal(new[] { "1", "3" }, failures.InnerExceptions.Select(e => e.Message));

            // Batch(2) over 1 to 5 gives [1,2], [3,4] and a short last batch [5].
            Assert.Equal(new[] { new[] { 1, 2 }, new[] { 3, 4 }, new[] { 5 } }, Enumerable.Range(1, 5).Batch(2).Select(b => b.ToArray()));
            // The flag picks single or double quotes. An unclosed quote at the end still yields
            // its text: "x 'a" gives "a".
            Assert.Equal(new[] { "a", "b c" }, "x 'a' y 'b c' z".FindSubStringsEnclosedWithQuote(true));
            Assert.Equal(new[] { "q" }, "say \"q\" now".FindSubStringsEnclosedWithQuote(false));
            Assert.Equal(new[] { "a" }, "x 'a".FindSubStringsEnclosedWithQuote(true));
            Assert.False(new[] { 1, 2 }.TryFirstOrDefault(i => i > 5, out _));
            Assert.Equal(("ab", "ef", "path/", "path/"), ("abcdef".Left(2), "abcdef".Right(2), "path".MakeEndWith("/"), "path/".MakeEndWith("/")));
            Assert.Equal(new bool?[] { true, true, false }, new[] { "Y", "true", "no" }.Select(s => s.ToBool()));
            Assert.Equal("NYFS20IDCard.pdf", Lorraria.Common.Models.Integration.NYIDCARD.NewYorkStateIdTemplates.FS20.GetDescription());
            // The file type comes from the extension: .DAT maps to AL3, and an unrecognised .pdf
            // maps to Unknown.
            Assert.Equal(DataSourceFileType.AL3, "in/policy.DAT".GetFileTypeFromPath());
            Assert.Equal(DataSourceFileType.Unknown, "in/policy.pdf".GetFileTypeFromPath());
        }

        [Fact]
        public void SecretsAndHexRoundTrip()
        {
            // The secret includes a space and a non-ASCII letter. NetworkCredential's Password
            // reads the decrypted value back as a plain string for the compare.
            var secret = new SecureString();
            foreach (char c in "p@ss wörd") secret.AppendChar(c);
            var clear = new System.Net.NetworkCredential("", secret.Encrypt().DecryptString()).Password;
            Assert.Equal("p@ss wörd", clear);

            // Parsing accepts mixed case and ToHexString writes upper case. An odd-length string
            // throws ArgumentException.
            var bytes = HexHelpers.ConvertHexStringToByteArray("00ff10Ab");
            Assert.Equal(new byte[] { 0x00, 0xff, 0x10, 0xab }, bytes);
            Assert.Equal("00FF10AB", bytes.ToHexString());
            Assert.Throws<ArgumentException>(() => HexHelpers.ConvertHexStringToByteArray("abc"));

            using (var connection = new SqlConnection())
            {
                var command = connection.CreateCommand("SELECT 1");
                Assert.Equal(("SELECT 1", connection), (command.CommandText, command.Connection));
            }
        }

        [Fact]
        public async Task CachedValuesExpireAfterTheDelay()
        {
            var cache = new ExpiringAsyncConcurrentDictionary<string, int>(TimeSpan.FromMilliseconds(300));
            int calls = 0;
            Func<Task<int>> create = () => Task.FromResult(++calls);

            // The first call creates 1. The second call, within the 300 ms, returns the cached 1
            // without calling create.
            Assert.Equal(1, await cache.GetOrRefreshAsync("k", create));
            Assert.Equal(1, await cache.GetOrRefreshAsync("k", create));
            // After 400 ms the entry has outlived its 300 ms delay, so create runs again and gives
            // 2. TryRemove then forces a third creation.
            await Task.Delay(400);
            Assert.Equal(2, await cache.GetOrRefreshAsync("k", create));
            Assert.True(cache.TryRemove("k"));
            Assert.Equal(3, await cache.GetOrRefreshAsync("k", create));
        }

        [Fact]
        public void PolicyMatchesAndDictionaries()
        {
            // The carrier's NAIC is 23787, while the download detail carries 99999, so the test
            // can see which source wins.
            var policy = new Policy { PolicyNumber = "P-1", LobPolicyCode = "CPKGE", EffectiveDate = new DateTime(2026, 1, 1) };
            policy.IssuingCarrier = new Account { NAIC = "23787" };
            policy.PackagedPolicies.Add(new Policy { PolicyNumber = "P-1A", LobPolicyCode = "AUTOB" });
            var transaction = new PolicyTransaction { Policy = policy, DownloadDetail = new PolicyDownloadDetail { LOBCode = "CPKGE", TransactionCode = "RWL", NAIC = "99999" } };

            // The carrier's NAIC is taken over the download detail's. The transaction code comes
            // from the download detail and is copied to the packaged match, which is not itself a
            // package.
            var match = PolicyMatch.FromPolicyTransaction(transaction);
            Assert.Equal(("P-1", "23787", "RWL", true, false), (match.PolicyNumber, match.NAIC, match.TransactionCode, match.IsPackage, match.IsCommissionMatch));
            Assert.Equal(("P-1A", "RWL", false), (match.PackagedPoliciesMatches.Single().PolicyNumber, match.PackagedPoliciesMatches.Single().TransactionCode, match.PackagedPoliciesMatches.Single().IsPackage));
            // With an empty lookup for the carrier, NAIC falls back to the download detail's
            // 99999.
            policy.IssuingCarrier = new Lorraria.Common.Models.ETL.LazyLookup<Account>();
            Assert.Equal("99999", PolicyMatch.FromPolicyTransaction(transaction).NAIC);
            var commission = PolicyMatch.FromCommissionDownloadDetail(new IVANSCommissionDownloadDetail { PolicyNumber = "P-2", Naic = "1", LobCode = "HOME", TransactionCode = "NBS" });
            Assert.Equal(("P-2", "HOME", true), (commission.PolicyNumber, commission.LineOfBusinessCode, commission.IsCommissionMatch));

            // ToDictionary maps property names to values. The generic form keeps only properties
            // of the given type, so the int Count is left out.
            var values = new { Name = "a", Count = 2 }.ToDictionary();
            Assert.Equal(new Dictionary<string, object> { ["Name"] = "a", ["Count"] = 2 }, values);
            Assert.Equal(new Dictionary<string, string> { ["Name"] = "a" }, new { Name = "a", Count = 2 }.ToDictionary<string>().ToDictionary(p => p.Key, p => p.Value));
            Assert.Equal("2", new { Count = 2 }.ToStringDictionary()["Count"]);
            Assert.Null(new { Name = (string)null }.ToStringDictionary()["Name"]);
            var destination = new Dictionary<string, string> { ["a"] = "kept" };
            // FoldInto adds missing keys to the destination but leaves existing ones, so "a" stays
            // "kept".
            new Dictionary<string, string> { ["a"] = "new", ["b"] = "added" }.FoldInto(destination);
            Assert.Equal(new Dictionary<string, string> { ["a"] = "kept", ["b"] = "added" }, destination);
        }
    }
}
