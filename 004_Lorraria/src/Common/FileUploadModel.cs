/*
 * Carries an uploaded file's name and bytes with OrgID, UserContext, BlobPath and
 * CorrelationEvidence strings. Source starts as UNKNOWN and RunIsolated as false unless callers
 * set them.
 */
using Newtonsoft.Json;

namespace Lorraria.Common
{
    public class FileUploadModel
    {

        public FileUploadModel()
        {
            Source = "UNKNOWN";
            RunIsolated = false;
        }

        public string OrgID { get; set; }
        public string UserContext { get; set; }
        public string Filename { get; set; }
        public byte[] Contents { get; set; }
        public string Source { get; set; }
        public string BlobPath { get; set; }
        public string CorrelationEvidence { get; set; }
        /// <summary>
        /// The constructor sets Source to UNKNOWN, so this applies only after Source has been set
        /// to null, empty or whitespace.
        /// </summary>
        public void SourceIfNotSpecified(string source)
        {
            if (string.IsNullOrWhiteSpace(Source))
            {
                Source = source;
            }
        }

        public bool? RunIsolated { get; set; }
    }
}
