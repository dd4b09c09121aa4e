#region

using Microsoft.Win32;
using NLog;
using System;
using Lorraria.Common.Models.RemoteAgent;

#endregion

namespace Lorraria.CloudUploader
{
    public static class Configuration
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        private static readonly object _instanceLock = new object();

        static Configuration()
        {
            Instance = new AgentConfiguration
            {
                IsDisabled = true,
                CurrentApiUrl = AgentConfiguration.DefaultApiUrl,
                CurrentDataSubmissionUrl = AgentConfiguration.DefaultDataSubmissionUrl,
                Defer = TimeSpan.Zero,
                Iteration = TimeSpan.FromMinutes(3),
                Shutdown = TimeSpan.FromMinutes(1),
                SalesforceOrgId = "123451234512345"
            };
        }

        /// <summary>
        /// The STATIC instance of this running application's current configuration. All changes
        /// are to this object, and all other threads copy this one to get its current configuration.
        /// </summary>
        public static AgentConfiguration Instance { get; private set; }

        /// <summary>
        /// Copies and returns the current configuration object's settings
        /// </summary>
        public static AgentConfiguration Copy()
        {
            lock (_instanceLock)
            {
                var copy = new AgentConfiguration()
                {
                    IsDisabled = Instance.IsDisabled,
                    CurrentApiUrl = Instance.CurrentApiUrl,
                    CurrentDataSubmissionUrl = Instance.CurrentDataSubmissionUrl,
                    Defer = Instance.Defer,
                    Iteration = Instance.Iteration,
                    Shutdown = Instance.Shutdown,
                    SalesforceOrgId = Instance.SalesforceOrgId,
                    Watch = Instance.Watch
                };

                return copy;
            }
        }

        /// <summary>
        /// Updates this object's settings for the Current Configuration.
        /// </summary>
        public static void Update(AgentConfiguration newConfiguration)
        {
            lock (_instanceLock)
            {
                Instance = new AgentConfiguration()
                {
                    IsDisabled = newConfiguration.IsDisabled,
                    CurrentApiUrl = newConfiguration.CurrentApiUrl,
                    CurrentDataSubmissionUrl = newConfiguration.CurrentDataSubmissionUrl,
                    Defer = newConfiguration.Defer,
                    Iteration = newConfiguration.Iteration,
                    Shutdown = newConfiguration.Shutdown,
                    SalesforceOrgId = newConfiguration.SalesforceOrgId,
                    Watch = newConfiguration.Watch
                };
            }
        }

        public static bool IsRunningAsConsole { get; set; }

        /// <summary>
        /// Indicates the interval to delay between Requests to the configuration service.
        /// </summary>
        public static TimeSpan DelayBetweenConfigurationRequests
        {
            get
            {
                try
                {
                    if (System.Diagnostics.Debugger.IsAttached) return TimeSpan.FromSeconds(5);

                    string settingValue = System.Configuration.ConfigurationManager.AppSettings["Delay.ReadConfiguration"] ?? "00:15:00";

                    return TimeSpan.Parse(settingValue);
                }
                catch (Exception ex)
                {
                    _logger.Debug(ex, "Exception caught reading configuration setting for configuration delay. Returning default of 00:15:00.");
                    return TimeSpan.FromMinutes(15);
                }
            }
        }

        /// <summary>
        /// A unique identifier for this particular Remote Agent, used to determine what settings
        /// to use when asking the cloud for a new configuration -- this value is likely going to
        /// be set during the activation process with the activation code, and then set in the registry
        /// when the activation process is complete.
        /// </summary>
        public static Guid RemoteAgentID
        {
            get
            {
                try
                {
                    var id = Guid.Empty;

                    using (var software = Registry.LocalMachine.OpenSubKey("Software"))
                    using (var paraAgent = software.OpenSubKey("Lorraria"))
                    {
                        string value = (string)paraAgent?.GetValue("RemoteAgentID");

                        if (!string.IsNullOrWhiteSpace(value))
                        {
                            if (Guid.TryParse(value, out id))
                            {
                                return id;
                            }
                        }
                    }

                    // If we're still here, we don't have a valid ID, so make one up, store it, and give it back.
                    id = Guid.NewGuid();

                    RemoteAgentID = id;

                    return id;
                }
                catch (Exception ex)
                {
                    if (!System.Diagnostics.Debugger.IsAttached) {
                        _logger.Error(ex, "Exception caught trying to read AgentID from the registry.");
                    }

                    return Guid.Empty;
                }
            }
            set
            {
                try
                {
                    using (var software = Registry.LocalMachine.OpenSubKey("Software", true))
                    using (var paraAgent = software.CreateSubKey("Lorraria"))
                    {
                        paraAgent.SetValue("RemoteAgentID", value.ToString(), RegistryValueKind.String);
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error(ex, "Exception caught trying to set AgentID to the registry.");
                }
            }
        }
    }
}
