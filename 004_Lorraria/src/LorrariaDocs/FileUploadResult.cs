/*
 * Carries the outcome of a file upload.
 */
namespace Lorraria.LorrariaDocs
{
    public class FileUploadResult
    {
        public string Status { get; set; }
        public string DocId { get; set; }
        public string DocPath { get; set; }
        public string DocSignature { get; set; }
        public long FileSize { get; set; }
        public string ErrorMessage { get; set; }

        /// <summary>
        /// This is an exact, case-sensitive match, so any other status, including null, counts as
        /// failure.
        /// </summary>
        public bool IsSuccessful() => Status == "Success";
    }
}
