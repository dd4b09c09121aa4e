/*
 * Tests AL3 decompression and upload, each test working in its own temporary folder: the
 * constructor creates the folder, each test writes its input files there, and Dispose deletes the
 * folder and everything in it. One test checks both the file form and the stream form of
 * Decompressor against a known compressed and expanded pair. The other sends files to a local API
 * endpoint and reads back what was stored under the CLOUDAPI_DATA folder.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Lorraria.CloudManagement;
using Lorraria.CloudManagement.AL3;
using Xunit;

namespace Lorraria.Tests
{
    public class CloudManagementTests : IDisposable
    {
        // Two runs: "\u00C305 " is five spaces, "\u00C30A0" ten zeros.
        private const string Compressed = "1MHG HEADER\u00C305 DATA\u00C30A0END";
        private const string Expanded = "1MHG HEADER     DATA0000000000END";

        /// <summary>
        /// xUnit creates a new class instance for each test, and this GUID is made per instance, so
        /// two tests never share a folder.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "al3-" + Guid.NewGuid().ToString("N"));

        public CloudManagementTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private string Write(string name, string text)
        {
            string path = Path.Combine(_folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        private static Stream AsStream(string text) => new MemoryStream(Encoding.UTF8.GetBytes(text));

        [Fact]
        public async Task DecompressesAFileAndAStreamAndTellsWhetherTheyWereCompressed()
        {
            string file = Write("policy.al3", Compressed);

            string written = new Decompressor().Decompress(file, _folder);

            // Backslashes are turned into forward slashes before the compare. The output name is
            // the input name with _Decompressed added before the extension.
            Assert.Equal(Path.Combine(_folder, "policy_Decompressed.al3"), written.Replace('\\', '/'));
            Assert.Equal(Expanded, File.ReadAllText(Path.Combine(_folder, "policy_Decompressed.al3")));
            Assert.Equal(Expanded, await Decompressor.Decompress(AsStream(Compressed)));
            Assert.True(Decompressor.IsCompressed(file));
            Assert.True(Decompressor.IsCompressed(AsStream(Compressed)));
            Assert.False(Decompressor.IsCompressed(AsStream(Expanded)));
        }

        [Fact]
        public async Task SendsTheDecompressedFileToTheAl3JsonEndpoint()
        {
            // A random org id gives each run's stored file its own folder under the data root.
            string org = "00D" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string url = "https://localhost:44320/api/al3json";

            Assert.True(await Statics.SendFileToLorrariaApi(url, Write("policy.al3", Compressed), org));
            Assert.Equal(Expanded, File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("CLOUDAPI_DATA"), "al3json", org, "policy")));

            // A truncated input and an unknown route both make the call return false rather than
            // throw.
            Assert.False(await Statics.SendFileToLorrariaApi(url, Write("short.al3", "1MHG\u00C30"), org));
            Assert.False(await Statics.SendFileToLorrariaApi(url + "/no-such-route", Write("lost.al3", Compressed), org));
        }
    }
}
