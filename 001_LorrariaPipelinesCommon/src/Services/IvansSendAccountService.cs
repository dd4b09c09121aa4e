/*
 * Loads a fixed list of Ivans send account records from a JSON file embedded in the assembly and
 * serves lookups over it from one shared, lazily created instance. The private constructor builds
 * two indexes once: records keyed by NAIC and send account pair, and distinct group names per
 * NAIC. Nothing modifies them afterwards, so the lookup methods only read.
 */
#region using

using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Lorraria.Pipelines.Common.Models.Ivans;

#endregion using

namespace Lorraria.Pipelines.Common.Services
{
    /// <summary>
    /// A singleton object that reads the white listed send accounts for Ivans.
    /// </summary>
    public class IvansSendAccountService
    {
        #region Constructors

        /// <summary>
        /// A static instance of the service.
        /// </summary>
        public static IvansSendAccountService Instance => _lazy.Value;

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Private constructor.
        /// </summary>
        private IvansSendAccountService()
        {
            var _assembly = typeof(IvansSendAccountService).Assembly;
            // If the resource is not found the stream is null and the service starts with empty
            // indexes, so every lookup returns null.
            var _stream = _assembly.GetManifestResourceStream(IvansJsonFileResourceName);
            if (_stream is not null)
            {
                using StreamReader _reader = new(_stream);
                var temp = JsonConvert.DeserializeObject<List<IvansSendAccountRecord>>(_reader.ReadToEnd());
                if (temp is not null)
                    _ivansSendAccounts.AddRange(temp);
            }

            // ToDictionary throws if two records share the same NAIC and send account pair; that
            // failure escapes the constructor, and the Lazy then rethrows it on every access to
            // Instance.
            _sendAccountRecords = _ivansSendAccounts.ToDictionary(x => (x.NAIC, x.SendAccount));

            foreach (var group in _ivansSendAccounts.GroupBy(x => x.NAIC))
            {
                if (group.Any(x => !string.IsNullOrWhiteSpace(x.GroupName)))
                {
                    // Only NAICs with at least one non-blank group name get an entry; Distinct
                    // keeps names in first-seen order, which decides what GetGroupName returns.
                    _groupNamesByNAIC.Add(group.Key, new List<string>(group.Where(x => !string.IsNullOrWhiteSpace(x.GroupName)).Select(x => x.GroupName).Distinct()));
                }
            }
        }

        public IvansSendAccountRecord? GetIvansSendAccount(string naic, string sendAccount)
        {
            _sendAccountRecords.TryGetValue((naic, sendAccount), out var result);

            return result;
        }

        public string? GetGroupName(string naic)
        {
            if (_groupNamesByNAIC.TryGetValue(naic, out var result))
            {
                // Returns the first distinct name in file order, e.g. records for one NAIC named
                // A, blank, B yield A.
                return result.FirstOrDefault();
            }

            return null;
        }

        #endregion Methods

        #region Members

        private const string IvansJsonFileResourceName = "Lorraria.Pipelines.Common.Models.Ivans.IvansSendAccountInformation.json";

        private readonly List<IvansSendAccountRecord> _ivansSendAccounts = new();
        /// <summary>
        /// Lazy with default settings runs the constructor once, even when Instance is first read
        /// from several threads at the same time.
        /// </summary>
        private static readonly Lazy<IvansSendAccountService> _lazy = new(() => new IvansSendAccountService());

        private Dictionary<(string NAIC, string SendAccount), IvansSendAccountRecord> _sendAccountRecords { get; set; } = new();
        private Dictionary<string, List<string>> _groupNamesByNAIC { get; set; } = new();

        #endregion Members
    }
}
