/*
 * Tests the uploader's background jobs against a local cloud API whose data folder the tests read
 * and write directly. The configuration poller is checked for applying the agent record it finds
 * and for filing an activation request when none exists, the agent ID for being made and kept when
 * its registry key is gone, and the AL3 detector for uploading, skipping, holding or leaving
 * watched files. Each test sets the shared static Configuration, starts a job on the thread pool
 * and polls the file system for the result. Dispose cancels the job and restores the configuration
 * snapshot taken at construction.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Lorraria.CloudUploader;
using Lorraria.Common;
using Lorraria.Common.Models.RemoteAgent;
using Microsoft.Win32;
using Newtonsoft.Json;
using Xunit;

namespace Lorraria.Tests
{
    /// <summary>
    /// The uploader's jobs against the cloud API stand-in that the test command starts
    /// (its data folder is in CLOUDAPI_DATA).
    /// </summary>
    public class UploaderJobTests : IDisposable
    {
        /// <summary>
        /// Path.Combine throws when this variable is unset, so every field below depends on it
        /// being present.
        /// </summary>
        private static readonly string StandInData = Environment.GetEnvironmentVariable("CLOUDAPI_DATA");
        private readonly string _agentFile = Path.Combine(StandInData, "agents", Configuration.RemoteAgentID + ".json");
        private readonly string _activationFile = Path.Combine(StandInData, "activations", Configuration.RemoteAgentID + ".json");
        private readonly string _watch = Path.Combine(Path.GetTempPath(), "watch-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A fresh 15-character org ID per test instance keeps each test's uploads folder separate
        /// from earlier runs.
        /// </summary>
        private readonly string _org = "00D" + Guid.NewGuid().ToString("N").Substring(0, 12);
        private readonly CancellationTokenSource _stop = new CancellationTokenSource();
        /// <summary>
        /// Snapshot of the shared static configuration, put back in Dispose so one test's settings
        /// don't leak into the next.
        /// </summary>
        private readonly AgentConfiguration _initial = Configuration.Copy();

        public UploaderJobTests()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_agentFile));
            Directory.CreateDirectory(_watch);
            // File.Delete does nothing for a missing file, so this clears leftovers from an
            // earlier run without failing on a clean folder.
            File.Delete(_agentFile);
            File.Delete(_activationFile);
        }

        public void Dispose()
        {
            // Signals the jobs started with this token to stop; they are never awaited, so this is
            // their only end signal.
            _stop.Cancel();
            Configuration.Update(_initial);
            Configuration.IsRunningAsConsole = false;
            File.Delete(_agentFile);
            Directory.Delete(_watch, true);
        }

        /// <summary>
        /// A zero Defer and a one-second Iteration let the jobs act within a few seconds; the
        /// optional URL lets a test redirect uploads to a route that fails.
        /// </summary>
        private AgentConfiguration Enabled(string submissionUrl = null) => new AgentConfiguration
        {
            IsDisabled = false,
            SalesforceOrgId = _org,
            Watch = new[] { _watch },
            Defer = TimeSpan.Zero,
            Iteration = TimeSpan.FromSeconds(1),
            Shutdown = TimeSpan.FromSeconds(10),
            CurrentApiUrl = AgentConfiguration.DefaultApiUrl,
            CurrentDataSubmissionUrl = submissionUrl ?? AgentConfiguration.DefaultDataSubmissionUrl
        };

        /// <summary>
        /// Checks every 100 ms until the condition holds or the deadline passes; the final check
        /// lets a success right at the deadline still count, so 20 seconds allows about 200 tries.
        /// </summary>
        private static bool WaitFor(Func<bool> condition, int seconds = 20)
        {
            var until = DateTime.UtcNow.AddSeconds(seconds);
            while (!condition() && DateTime.UtcNow < until) Thread.Sleep(100);
            return condition();
        }

        [Fact]
        public void PollerAppliesTheConfigurationTheCloudHolds()
        {
            var cloud = Enabled();
            File.WriteAllText(_agentFile, JsonConvert.SerializeObject(cloud));

            Task.Run(() => new CloudConfigurationPoller().Begin(_stop.Token));

            // Compares the whole configuration, so every field written to the agent record must
            // arrive, not just the org ID.
            Assert.True(WaitFor(() => Configuration.Copy().Equals(cloud)));
            Assert.Equal(_org, Configuration.Copy().SalesforceOrgId);
        }

        [Fact]
        public void PollerAsksForActivationWhenTheCloudDoesNotKnowTheAgent()
        {
            // The agent is enabled locally, but the constructor deleted its agent record, so the
            // cloud has nothing for it.
            Configuration.Update(Enabled());

            Task.Run(() => new CloudConfigurationPoller().Begin(_stop.Token));

            Assert.True(WaitFor(() => File.Exists(_activationFile)));
            var request = JsonConvert.DeserializeObject<ActivationRequest>(File.ReadAllText(_activationFile));
            Assert.Equal(Configuration.RemoteAgentID, request.AgentID);
        }

        [Fact]
        public void AnAgentIdIsMadeAndKeptWhenTheRegistryKeyIsMissing()
        {
            Guid before = Configuration.RemoteAgentID;
            using (var software = Registry.LocalMachine.OpenSubKey("Software", true))
            {
                // Needs write access to HKLM, so this test fails when run without administrator
                // rights.
                software.DeleteSubKeyTree("Lorraria");
            }

            Guid made = Configuration.RemoteAgentID;
            // A second read must return the ID the first one made, showing it was stored rather
            // than regenerated.
            Guid kept = Configuration.RemoteAgentID;
            // Puts the original ID back so later tests and the record file names stay in step.
            Configuration.RemoteAgentID = before;

            Assert.NotEqual(Guid.Empty, made);
            Assert.Equal(made, kept);
        }

        [Fact]
        public void DetectorUploadsWatchedFilesAndMovesThemToProcessed()
        {
            File.WriteAllText(Path.Combine(_watch, "policy.al3"), "1MHG AL3 data");
            File.WriteAllText(Path.Combine(_watch, "policy.dat"), "dat data");
            File.WriteAllText(Path.Combine(_watch, "notes.txt"), "not an AL3 file");
            Configuration.Update(Enabled());

            Task.Run(() => new Al3Detector().Begin(_stop.Token));

            // The detector files processed copies under a folder named for today's local date.
            string processed = Path.Combine(_watch, $"Processed - {DateTime.Now:yyyy.MM.dd}");
            Assert.True(WaitFor(() => File.Exists(Path.Combine(processed, "policy.al3")) && File.Exists(Path.Combine(processed, "policy.dat"))));
            // Uploads land in a folder per org, so the random org ID isolates this test's files.
            Assert.Equal("1MHG AL3 data", File.ReadAllText(Path.Combine(StandInData, "uploads", _org, "policy.al3")));
            Assert.True(File.Exists(Path.Combine(_watch, "notes.txt")));
            Assert.False(File.Exists(Path.Combine(StandInData, "uploads", _org, "notes.txt")));
        }

        [Fact]
        public void DetectorLeavesAFileWhoseUploadFailed()
        {
            File.WriteAllText(Path.Combine(_watch, "policy.al3"), "1MHG AL3 data");
            Configuration.Update(Enabled(AgentConfiguration.DefaultApiUrl + "/no-such-route"));

            Task.Run(() => new Al3Detector().Begin(_stop.Token));

            // A fixed wait of about four one-second iterations, since the expected outcome is that
            // nothing changes.
            Thread.Sleep(4000);
            Assert.True(File.Exists(Path.Combine(_watch, "policy.al3")));
            Assert.False(Directory.Exists(Path.Combine(_watch, $"Processed - {DateTime.Now:yyyy.MM.dd}")));
        }

        [Theory]
        [InlineData(true, "00:00:00")]
        [InlineData(false, "23:59:59")]
        public void DetectorHoldsUploadsWhileDisabledOrDeferred(bool disabled, string defer)
        {
            File.WriteAllText(Path.Combine(_watch, "policy.al3"), "1MHG AL3 data");
            var configuration = Enabled();
            configuration.IsDisabled = disabled;
            configuration.Defer = TimeSpan.Parse(defer);
            Configuration.Update(configuration);

            Task.Run(() => new Al3Detector().Begin(_stop.Token));

            Thread.Sleep(3000);
            Assert.True(File.Exists(Path.Combine(_watch, "policy.al3")));
            // Not even the org's uploads folder may exist, proving no upload was attempted.
            Assert.False(Directory.Exists(Path.Combine(StandInData, "uploads", _org)));
        }
    }
}
