/*
 * Reads WorkQueueLanes rows from the Imports SQL database with Dapper, building the WHERE clause
 * from whichever filters are supplied. The connection string comes from the options snapshot
 * captured at construction, and each call opens and disposes its own connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;
using Dapper;
using Lorraria.Pipelines.Common.Configuration;
using Lorraria.Pipelines.Common.Models.Data.Imports;

namespace Lorraria.Pipelines.Common.Data.Sql.Repository
{
    public class WorkQueueLaneRepository : IWorkQueueLaneRepository
    {
        readonly ConnectionStrings _connectionStrings;

        /// <summary>
        /// IOptionsSnapshot yields values for the current scope, so the connection string is fixed
        /// for this instance's lifetime.
        /// </summary>
        public WorkQueueLaneRepository(IOptionsSnapshot<ConnectionStrings> connectionStrings)
        {
            _connectionStrings = connectionStrings.Value;
        }

        public async Task<IEnumerable<WorkQueueLane>> GetListAsync(string workType, bool? allowEnqueue, bool? allowDequeue)
        {
            if (string.IsNullOrWhiteSpace(_connectionStrings.LorrariaImports))
            {
                throw new Exception("ConnectionString for Imports database is unknown");
            }


            var queryBase = "SELECT ID, Name, SubName, WorkType, SetID, Lane, AllowEnqueue, AllowDequeue, CommissionedAt, DecommissionedAt";
            var selectClause = "FROM WorkQueueLanes";
            var orderClause = "ORDER BY CommissionedAt ASC";

            // The always-true seed lets every optional filter append " AND ..." without tracking
            // whether it is first; e.g. workType "X" with allowEnqueue true gives "WHERE 1 = 1 AND
            // AllowEnqueue = @allowEnqueue  AND WorkType = @workType ".
            var whereClause = "WHERE 1 = 1";

            var parameters = new DynamicParameters();

            if (allowEnqueue.HasValue)
            {
                whereClause += " AND AllowEnqueue = @allowEnqueue ";
                parameters.Add("@allowEnqueue", allowEnqueue.Value, DbType.Boolean);
            }

            if (allowDequeue.HasValue)
            {
                whereClause += " AND AllowDequeue = @allowDequeue ";
                parameters.Add("@allowDequeue", allowDequeue.Value, DbType.Boolean);
            }

            // A null, empty or whitespace workType skips this filter, just as a null bool skips
            // its filter above.
            if (!string.IsNullOrWhiteSpace(workType))
            {
                whereClause += " AND WorkType = @workType ";
                parameters.Add("@workType", workType, DbType.String, ParameterDirection.Input, 100);
            }

            using (var conn = new SqlConnection(_connectionStrings.LorrariaImports))
            {
                var query = $"{queryBase} {selectClause} {whereClause} {orderClause}";
                // Dapper opens the closed connection itself and buffers rows by default, so the
                // results remain usable after the connection is disposed.
                return await conn.QueryAsync<WorkQueueLane>(query, parameters);
            }
        }
    }
}
