/*
 * Merges one dictionary into another without overwriting: keys already in the destination keep
 * their values. Any exception during the merge is logged and swallowed, so the destination can be
 * left partly filled.
 */
using System;
using System.Collections.Generic;
using NLog;
using Lorraria.Common;

namespace Lorraria.Common.LorrariaDocs
{
    public static class IDictionaryExtensions
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        public static void FoldInto<Tkey, Tvalue>(this IDictionary<Tkey, Tvalue> source, IDictionary<Tkey, Tvalue> destination)
        {
            try
            {
                source.Keys.ForEach(key =>
                {
                    // For example, source {a:1, b:2} into destination {a:9} leaves the destination
                    // as {a:9, b:2}.
                    if (!destination.ContainsKey(key))
                    {
                        destination.Add(key, source[key]);
                    }
                });
            }
            catch (Exception e)
            {
                _logger.Error(e);
            }
        }
    }
}
