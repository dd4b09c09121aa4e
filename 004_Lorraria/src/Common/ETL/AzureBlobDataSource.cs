/*
 * Loads an organization's file from Azure blob storage into the byte-array data source it extends,
 * and turns it into a small JSON context and back so the same blob can be reloaded elsewhere.
 * CreateAsync and FromContextAsync each build an instance and then call RetrieveBlobAsync, which
 * fills Contents and SendAccount from the blob. BlobPath is only a view over the base FileName.
 * ToContext keeps just the org ID, blob path and ProcessedAsLOB, so contents and send account are
 * fetched again on reload. A subclass copies a loaded source under a replacement line-of-business
 * code.
 */
using Microsoft.WindowsAzure.Storage.Blob;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Threading.Tasks;
using Azure = Lorraria.Common.Azure;

namespace Lorraria.Common.ETL
{
    public class AzureBlobDataSource : ByteArrayDataSource
    {
        #region - Properties
        private static readonly NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Alias for the base FileName, so setting either changes both; a source built from a null
        /// path reads UNKNOWN here.
        /// </summary>
        public string BlobPath
        {
            get => this.FileName;
            set => this.FileName = value;
        }

        public string ProcessedAsLOB { get; set; }

        /// <summary>
        /// Optional.  Can be populated to send an agency UID with the injected blob
        /// </summary>
        public string SendAccount { get; set; }
        public static string SendAccountMetadataTag => "SendAccount".ToLowerInvariant();
        #endregion

        #region - Constructors
        protected AzureBlobDataSource(string orgID, string blobPath, DataSourceFileType? fileType = null) :
            base(orgID, null, blobPath, fileType)
        {
            this.BlobPath = this.FileName;
        }

        protected AzureBlobDataSource(string orgID, string blobPath, byte[] contents, DataSourceFileType? fileType = null) :
            base(orgID, contents, blobPath, fileType)
        {
            this.BlobPath = this.FileName;
            this.ProcessedAsLOB = null;
        }

        public static async Task<AzureBlobDataSource> CreateAsync(string orgID, string blobPath, DataSourceFileType? fileType = null)
        {
            var dataSource = new AzureBlobDataSource(orgID, blobPath, fileType);
            await dataSource.RetrieveBlobAsync();
            return dataSource;
        }

        /// <summary>
        /// Reverses ToContext: the JSON fields are read by name from a dynamic object, the blob is
        /// downloaded, and only then is ProcessedAsLOB set. Any failure, including a failed
        /// download already logged by RetrieveBlobAsync, is rethrown wrapped with the
        /// deserialization message.
        /// </summary>
        public static async Task<AzureBlobDataSource> FromContextAsync(string json, DataSourceFileType? fileType = null)
        {
            try
            {
                var context = JsonConvert.DeserializeObject<dynamic>(json);
                string orgID = context.OrgID;
                string blobPath = context.BlobPath;
                string processedAs = context.ProcessedAsLOB;
                var source = new AzureBlobDataSource(orgID, blobPath, fileType);
                await source.RetrieveBlobAsync();
                source.ProcessedAsLOB = processedAs;
                return source;
            }
            catch (Exception e)
            {
                throw new Exception("Could not deserialize context for Azure data source.", e);
            }
        }
        #endregion

        #region - Interface Methods
        public string ToContext()
        {
            var context = new
            {
                OrgID = this.OrgID,
                BlobPath = this.BlobPath,
                ProcessedAsLOB = this.ProcessedAsLOB
            };

            return JsonConvert.SerializeObject(context);
        }
        #endregion

        #region - Protected Methods
        protected async Task RetrieveBlobAsync()
        {
            try
            {
                var blob = Lorraria.Azure.Helpers.GetBlockBlobReference(this.BlobPath);

                // Replaces any existing Contents; if the read throws, SendAccount keeps its
                // previous value.
                this.Contents = await Lorraria.Azure.Helpers.ReadBytesFromBlobAsync(blob, true);

                string sendAccount;
                // A missing metadata key yields null rather than an empty string.
                SendAccount = blob.Metadata.TryGetValue(SendAccountMetadataTag, out sendAccount)
                    ? sendAccount
                    : null;
            }
            catch (Exception e)
            {
                _logger.Error(e, "Exception caught reading blob from path: " + this.BlobPath);
                throw;
            }
        }
        #endregion

        #region - Overrides
        public override string ToString()
        {
            // Null Contents prints as 0 bytes; for example, 2048 bytes at org/in/a.xml prints
            // "2048 bytes: a.xml".
            return $"{Contents?.Length ?? 0} bytes: {Path.GetFileName(this.BlobPath)}";
        }
        #endregion
    }

    /// <summary>
    /// Built from contents that are already loaded, so the blob is not read again; SendAccount,
    /// ProcessedAsLOB and DepartmentType are not copied and start empty.
    /// </summary>
    public class AzureBlobDataSourceWithOverriddenLOB : AzureBlobDataSource, ILineOfBusinessOverridden
    {
        public AzureBlobDataSourceWithOverriddenLOB(AzureBlobDataSource currentSource, string newLOB) : base(currentSource.OrgID, currentSource.BlobPath, currentSource.Contents, currentSource.FileType)
        {
            this.LineOfBusinessCode = newLOB;
        }

        public string LineOfBusinessCode { get; private set; }
    }
}
