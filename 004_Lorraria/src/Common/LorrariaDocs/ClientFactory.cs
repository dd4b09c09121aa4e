/*
 * Builds IOfficeScope clients backed by OfficeScopeClient, either from a token the caller already
 * holds or from the first value of the request's LorrariaDocs-token header. A request without that
 * header, or with an empty one, gets null instead of a client.
 */
using System.Linq;
using System.Net.Http;

using NLog;

namespace Lorraria.Common.LorrariaDocs
{
    public static class ClientFactory
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        public static IOfficeScope CreateClient(HttpRequestMessage context)
        {
            if (context.Headers.TryGetValues("LorrariaDocs-token", out var headers) && headers.Any())
            {
                var token = headers.First();
                return new OfficeScopeClient(token);
            }
            else
            {
                _logger.Debug("Could not find LorrariaDocs bearer token via headers, so cannot create LorrariaDocs client.");
                // Callers must check for null here, because no exception is raised.
                return null;
            }
        }

        public static IOfficeScope CreateClient(string token)
        {
            return new OfficeScopeClient(token);
        }
    }
}
