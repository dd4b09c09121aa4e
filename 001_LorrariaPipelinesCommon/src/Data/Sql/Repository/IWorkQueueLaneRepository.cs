/*
 * Contract for listing work queue lanes, where each filter argument narrows results only when
 * supplied.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Lorraria.Pipelines.Common.Models.Data.Imports;

namespace Lorraria.Pipelines.Common.Data.Sql.Repository
{
    public interface IWorkQueueLaneRepository
    {
        Task<IEnumerable<WorkQueueLane>> GetListAsync(string workType, bool? allowEnqueue, bool? allowDequeue);
    }
}
