/*
 * Holds source data as a byte array tagged with an org ID and reads it back as a stream or an XML
 * document. The blob-backed source fills its bytes from a blob path when constructed. It can be
 * written to a small JSON context and rebuilt from one. The overridden-LOB variant copies an
 * existing source's org, path and bytes without reading the blob again, and adds a fixed
 * line-of-business code.
 */
using NLog;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Lorraria.Azure;

namespace Lorraria.ETL
{
    public class AzureBlobDataSourceWithOverriddenLOB : AzureBlobDataSource, ILineOfBusinessOverridden
    {
        /// <summary>
        /// The protected base constructor is used here, so ProcessedAsLOB starts null even when the
        /// copied source had one set.
        /// </summary>
        public AzureBlobDataSourceWithOverriddenLOB(AzureBlobDataSource currentSource, string newLOB)
            : base(currentSource.OrgID, currentSource.BlobPath, currentSource.Contents)
        {
            LineOfBusinessCode = newLOB;
        }

        public string LineOfBusinessCode { get; private set; }

        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();
    }

    public class AzureBlobDataSource : ByteArrayDataSource
    {
        public AzureBlobDataSource(string orgID, string blobPath)
            : base(orgID, null)
        {
            BlobPath = blobPath;
            // Read failures are logged and swallowed, so construction can finish with Contents
            // still null.
            RetrieveBlob();
        }

        protected AzureBlobDataSource(string orgID, string blobPath, byte[] contents)
            : base(orgID, contents)
        {
            BlobPath = blobPath;
            ProcessedAsLOB = null;
        }

        public string BlobPath { get; protected set; }
        public string ProcessedAsLOB { get; set; }

        /// <summary>
        /// Only the context fields come from the JSON, and the bytes are read again from BlobPath.
        /// Any parse or conversion failure is rethrown, wrapped, with the original as its inner
        /// exception.
        /// </summary>
        public static AzureBlobDataSource FromContext(string json)
        {
            try
            {
                dynamic context = JsonConvert.DeserializeObject<dynamic>(json);
                string orgId = context.OrgID;
                string blobPath = context.BlobPath;
                string processedAsLOB = context.ProcessedAsLOB;

                var result = new AzureBlobDataSource(orgId, blobPath);
                result.ProcessedAsLOB = processedAsLOB;

                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not deserialize context for Azure data source.", ex);
            }
        }

        /// <summary>
        /// Writes exactly the three fields that FromContext reads back, so a source can be
        /// recreated from this string.
        /// </summary>
        public string ToContext()
        {
            var contextData = new
            {
                OrgID = OrgID,
                BlobPath = BlobPath,
                ProcessedAsLOB = ProcessedAsLOB
            };

            return JsonConvert.SerializeObject(contextData);
        }

        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        private void RetrieveBlob()
        {
            try
            {
                Contents = Helpers.ReadBytesFromBlob(BlobPath, true);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Exception caught reading blob from path: " + BlobPath);
                throw;
            }
        }
    }

    public class ByteArrayDataSource : IDataSource
    {
        public ByteArrayDataSource(string orgID, byte[] contents)
        {
            OrgID = orgID;
            Contents = contents;
        }

        public string OrgID { get; private set; }
        public byte[] Contents { get; protected set; }
        public Stream AsStream()
        {
            // Each call returns a new stream over the same array; a null Contents makes the
            // MemoryStream constructor throw.
            return new MemoryStream(Contents);
        }
        /// <summary>
        /// Returns null instead of throwing when the bytes are null or are not well-formed XML, so
        /// callers must check the result.
        /// </summary>
        public XDocument AsXDocument()
        {
            try
            {
                using (Stream stream = this.AsStream())
                using (var xmlReader = System.Xml.XmlReader.Create(stream))
                {
                    var result = System.Xml.Linq.XDocument.Load(xmlReader);

                    return result;
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Exception caught trying to parse data source to XML");
                return null;
            }
        }

        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();
    }



    public class RestartInjectionAsDifferentLineOfBusinessException : Exception
    {
        public RestartInjectionAsDifferentLineOfBusinessException(string newLOB)
        {
            LineOfBusinessCode = newLOB;
        }

        public string LineOfBusinessCode { get; private set; }
    }
}
