/*
 * Wraps an organization's file bytes with a name and a file type, and offers them as a fresh
 * stream, an XML document or a JSON-deserialized object. Both parse methods open a new stream on
 * each call, log any failure and return null instead of throwing, so callers must check for null.
 */
using NLog;
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace Lorraria.Common.ETL
{
    public class ByteArrayDataSource : IDataSource
    {
        #region - Properties
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Name for the blob used in tracing failures
        /// </summary>
        public const string UnknownFileName = "UNKNOWN";

        public string OrgID { get; private set; }
        public DataSourceFileType FileType { get; set; }
        public string DepartmentType { get; set; }
        public byte[] Contents { get; protected set; }
        public string FileName { get; protected set; }
        #endregion

        #region - Constructors
        /// <summary>
        /// A null fileName is stored as UNKNOWN, but when no fileType is passed the type is still
        /// derived from the original, possibly null, argument.
        /// </summary>
        public ByteArrayDataSource(string orgID, byte[] contents, string fileName, DataSourceFileType? fileType = null)
        {
            this.OrgID = orgID;
            this.Contents = contents;
            this.FileName = fileName ?? UnknownFileName;
            this.FileType = fileType ?? fileName.GetFileTypeFromPath();
        }

        /// <summary>
        /// This overload leaves FileName null rather than UNKNOWN.
        /// </summary>
        public ByteArrayDataSource(string orgID, byte[] contents, DataSourceFileType fileType)
        {
            this.OrgID = orgID;
            this.Contents = contents;
            this.FileType = fileType;
        }
        #endregion

        #region - Interface Methods
        public Stream AsStream()
        {
            // Each call returns a new stream over the same array; a null Contents makes the
            // MemoryStream constructor throw.
            return new MemoryStream(this.Contents);
        }

        public XDocument AsXDocument()
        {
            try
            {
                using (var ms = this.AsStream())
                {
                    using (var reader = XmlReader.Create(ms))
                    {
                        // The document is fully loaded at this point, so it stays usable after the
                        // reader and stream are disposed.
                        var xd = XDocument.Load(reader);
                        return xd;
                    }
                }
            }
            catch (Exception e)
            {
                _logger.Error(e, "Exception caught trying to parse data source to XML");
                return null;
            }
        }

        public T AsConcreteObject<T>() where T : class
        {
            try
            {
                using (var ms = this.AsStream())
                {
                    using (var sr = new StreamReader(ms))
                    {
                        // This assumes the data is JSON, please handle other formats outside of the scope of this method
                        return JsonConvert.DeserializeObject<T>(sr.ReadToEnd());
                    }
                }
            }
            catch (Exception e)
            {
                _logger.Error(e, "Exception caught trying to parse data source to an object of type " + typeof(T).FullName);
                return null;
            }
        }
        #endregion
    }
}
