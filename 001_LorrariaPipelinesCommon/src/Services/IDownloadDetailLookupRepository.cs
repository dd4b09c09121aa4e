/*
 * Reads and upserts AuditDownloadDetailMapping documents, found by organization id and download
 * detail id; a read may give null.
 */
using System.Threading.Tasks;
using Lorraria.Pipelines.Common.Models.Auditing;

namespace Lorraria.Pipelines.Common.Services
{
    public interface IDownloadDetailLookupRepository
    {
        Task<AuditDownloadDetailMapping?> GetDocumentAsync(string organizationId, string downloadDetailId);

        Task<AuditDownloadDetailMapping?> UpsertDocumentAsync(AuditDownloadDetailMapping document);
    }
}
