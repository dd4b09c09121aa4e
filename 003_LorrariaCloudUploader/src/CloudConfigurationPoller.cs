#region

using NLog;
using System;
using System.Dynamic;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Lorraria.Common;
using Lorraria.Common.Models.RemoteAgent;

#endregion

namespace Lorraria.CloudUploader
{
    internal class CloudConfigurationPoller : IServiceTask
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The actual main entry point for the service logic. It's an endless loop -- cheesy, but it works
        /// for our use-case.
        /// </summary>
        public async Task Begin(CancellationToken cancellationToken)
        {
            try
            {
                _logger.Trace("Configuration service started.");
                _logger.Trace("Getting configuration from: " + Configuration.Instance.CurrentApiUrl);

                while (!cancellationToken.IsCancellationRequested)
                {
                    await DownloadConfigurationAndNotifyAsync();

                    // HttpClient seems to sometimes throw a TaskCanceledException even when just catching (Exception ex)
                    // so wrapping the Delay call here to ensure we don't throw just because HttpClient's been canceled.
                    try
                    {
                        Task.Delay(Configuration.DelayBetweenConfigurationRequests, cancellationToken).Wait();
                    }
                    catch
                    {
                    }
                }

                _logger.Trace("Configuration service stopped.");
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Exception caught starting up configuration service task.");
            }
        }

        /// <summary>
        /// This method handles the meat of calling the cloud configuration service to determine how this para:agent should run.
        /// </summary>
        private async Task DownloadConfigurationAndNotifyAsync()
        {
            try
            {
                var currentConfiguration = Configuration.Copy();

                using (var http = new HttpClient())
                {
                    string uri = $"{currentConfiguration.CurrentApiUrl}/agent/{Configuration.RemoteAgentID}/configuration";

                    string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                    http.DefaultRequestHeaders.Add("LORRARIA-VERSION", version);

                    var response = await http.GetAsync(uri);

                    string body = await response.Content.ReadAsStringAsync();

                    if (response.IsSuccessStatusCode)
                    {
                        var newConfig = JsonConvert.DeserializeObject<AgentConfiguration>(body);

                        if (!newConfig.Equals(currentConfiguration)) // Config has changed, update
                        {
                            Configuration.Update(newConfig);

                            _logger.Debug("Cloud configuraton updated.");
                        }
                    }
                    else
                    {
                        // If we get NOT FOUND then post to the service determine our activation status.
                        if (HttpStatusCode.NotFound == response.StatusCode)
                        {
                            // Make up a new identity request
                            var request = new ActivationRequest
                            {
                                AgentID = Configuration.RemoteAgentID,
                                RequestedAtUtc = DateTime.UtcNow,
                                LocalMetadata = await GetLocalMetadataAsync()
                            };

                            var content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");

                            response = await http.PostAsync($"{currentConfiguration.CurrentApiUrl}/agent/{Configuration.RemoteAgentID}", content);

                            if (!response.IsSuccessStatusCode)
                            {
                                var status = response.StatusCode;
                                var message = await response.Content.ReadAsStringAsync();

                                _logger.Debug($"Remote agent activation request failed. HTTP {status} with message {message}");
                            }
                        }
                        else
                        {
                            _logger.Warn($"Configuration request was not successful.\r\nStatus: {response.StatusCode}\r\nBody: {body}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var id = Configuration.RemoteAgentID;
                _logger.Error(ex, $"Exception caught attempting to download configuration for this agent. ({id})");
            }
        }

        /// <summary>
        /// Capture some details about the local computer to send to the service for informational purposes.
        /// </summary>
        /// <returns>A string version of the JSON object containing local metadata to send to the service.</returns>
        private static async Task<string> GetLocalMetadataAsync()
        {
            dynamic metadata = new ExpandoObject();
            
            try
            {
                var addresses = Dns.GetHostAddresses(Dns.GetHostName());
                metadata.LocalHost = Dns.GetHostName();

                foreach (var address in addresses)
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        metadata.Address = address.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Trace(ex, "Exception caught gathering IP addresses for metadata.");
            }

            try
            {
                using (var client = new HttpClient())
                {
                    string ip = await client.GetStringAsync("https://api.ipify.org");

                    metadata.PublicIP = ip;
                }
            }
            catch (Exception ex)
            {
                _logger.Trace(ex, "Exception caught gathering public IP for metadata.");
            }

            return Newtonsoft.Json.JsonConvert.SerializeObject(metadata);
        }
    }
}
