/*
 * Builds an IOfficeScope client from a token found in the web session, in an HTTP request header,
 * or passed in directly. Each path ends in the same OfficeScopeClient constructor, and the first
 * two return null when their source is absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using NLog;

namespace Lorraria.LorrariaDocs
{
    public static class ClientFactory
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();
        
        public static IOfficeScope CreateClient(HttpRequestBase context)
        {
            // The null-conditional chain lets a missing request, context or session fall through
            // to the null return instead of throwing.
            var session = context?.RequestContext?.HttpContext?.Session;
            if (session != null)
            {
                var token = session["User.Claims.LorrariaDocsToken"] as string;
                if (token == null)
                {
                    _logger.Error("LorrariaDocs client requested, but there is no token available to authenticate with.");
                    // A session without the token is an error and throws, unlike a missing
                    // session, which returns null.
                    throw new Exception("LorrariaDocs client requested, but there is no token available to authenticate with.");
                }
                else
                {
                    return new OfficeScopeClient(token);
                }
            }
            else
            {
                _logger.Warn("Probably should not have ended up here.");
                return null;
            }
        }

        public static IOfficeScope CreateClient(HttpRequestMessage context)
        {
            IEnumerable<string> tokenSet;
            if (context.Headers.TryGetValues("LorrariaDocs-token", out tokenSet) && tokenSet.Any())
            {
                // Only the first header value is used when several are sent.
                var token = tokenSet.First();
                return new OfficeScopeClient(token);
            }
            else
            {
                _logger.Debug("Could not find LorrariaDocs bearer token via headers, so cannot create LorrariaDocs client.");
                return null;
            }
        }

        public static IOfficeScope CreateClient(string token)
        {
            return new OfficeScopeClient(token);
        }
    }
}
