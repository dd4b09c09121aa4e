/*
 * Holds a document record's identifiers, location and file details as settable strings, with no
 * checks; unset properties stay null.
 */
namespace Lorraria.LorrariaDocs
{
    public class VDocuments
    {
        public string CabinetId { get; set; }   
        public string DocId { get; set; }
        public string DocSignature { get; set; } 

        public string FileRoomId { get; set; }        
        public string FolderId { get; set; }


        /// <summary>
        /// Stored as text; nothing here parses it.
        /// </summary>
        public string Pages { get; set; }

        public string Path { get; set; }
        public string AddWho { get; set; } 
        public string FileName { get; set; } 
    }
}
