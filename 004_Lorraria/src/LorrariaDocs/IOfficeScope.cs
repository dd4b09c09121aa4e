/*
 * Two document-store contracts. IOfficeScope walks a hierarchy keyed by Guid: a default file room
 * yields cabinets by name, a cabinet yields folders by owner ID and name, and an upload needs all
 * three IDs plus a filename, stream and string metadata. ILorrariaDocsClient takes key-value
 * settings and four service endpoint strings, and can request a token and upload a file stream.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Lorraria.Common.LorrariaDocs;

namespace Lorraria.LorrariaDocs
{
    public interface IOfficeScope
    {
        Task<Guid> DefaultFileRoom();

        Task<Guid> GetCabinet(Guid fileroom, string cabinetName);

        Task<Guid> GetFolder(Guid cabinet, string ownerID, string folderName);

        Task<FileUploadResult> UploadFile(Guid fileroom, Guid cabinet, Guid folder, string filename, Stream stream, System.Collections.Generic.IDictionary<string, string> metadata);
    }

    public interface ILorrariaDocsClient
    {
        Task InitializeWebServerClient(System.Collections.Generic.Dictionary<string, string> values
            , string tokenServiceAPI
            , string fileroomServiceAPI
            , string cabinetServiceAPI
            , string foldersServiceAPI);

        Task<string> RequestToken();        
        void GetResource();
        Task<FileUploadResult> UploadFile(string file, FileStream fs);
        void DownloadFile();
    }
}
