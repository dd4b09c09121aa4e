using System;
using System.Configuration;
using System.Dynamic;
using System.IO;
using Newtonsoft.Json.Linq;
using NLog;
using Lorraria.Common;

namespace Lorraria
{
    /// <summary>
    /// The running program's settings: its logging, its operating environment (appSetting
    /// "Environment") and the shared settings file SystemConfiguration.json beside the program.
    /// </summary>
    public static class SystemConfiguration
    {
        private static readonly Lazy<dynamic> _current = new Lazy<dynamic>(() =>
            new SettingsNode(JToken.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemConfiguration.json")))));

        /// <summary>
        /// The settings file, read on first use. Members give plain values (string, int, bool),
        /// nested sections and lists; a member the file does not hold gives null.
        /// </summary>
        public static dynamic Current => _current.Value;

        public static OperatingEnvironment CurrentEnvironment =>
            Enum.TryParse(ConfigurationManager.AppSettings["Environment"], true, out OperatingEnvironment environment)
                ? environment
                : OperatingEnvironment.Production;

        /// <summary>
        /// Loads NLog.config from the program's folder. With traceEverything every logging rule
        /// also takes Trace and Debug messages, whatever level the file sets.
        /// </summary>
        public static void InitializeLogging(bool traceEverything)
        {
            var configuration = LogManager.Configuration;

            if (traceEverything && configuration != null)
            {
                foreach (var rule in configuration.LoggingRules)
                {
                    rule.EnableLoggingForLevels(LogLevel.Trace, LogLevel.Fatal);
                }

                LogManager.ReconfigExistingLoggers();
            }
        }

        private class SettingsNode : DynamicObject
        {
            private readonly JToken _token;

            public SettingsNode(JToken token)
            {
                _token = token;
            }

            public override bool TryGetMember(GetMemberBinder binder, out object result)
            {
                result = Wrap((_token as JObject)?[binder.Name]);
                return true;
            }

            public override bool TryGetIndex(GetIndexBinder binder, object[] indexes, out object result)
            {
                var array = _token as JArray;
                int index = Convert.ToInt32(indexes[0]);
                result = array != null && index < array.Count ? Wrap(array[index]) : null;
                return true;
            }

            private static object Wrap(JToken token)
            {
                switch (token)
                {
                    case null:
                        return null;
                    case JValue value when value.Type == JTokenType.Integer:
                        long number = Convert.ToInt64(value.Value);
                        return number >= int.MinValue && number <= int.MaxValue ? (object)(int)number : number;
                    case JValue value:
                        return value.Value;
                    default:
                        return new SettingsNode(token);
                }
            }
        }
    }
}
