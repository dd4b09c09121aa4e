#region

using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading;
using System.Threading.Tasks;
using NLog;
using Lorraria.CloudManagement;
using Lorraria.Common;
using Lorraria.Common.Models.RemoteAgent;

#endregion

namespace Lorraria.CloudUploader
{
    internal class Al3Detector : IServiceTask
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        public async Task Begin(CancellationToken cancelToken)
        {
            bool loggedThatServiceIsDisabled = false;
            while (!cancelToken.IsCancellationRequested)
                // Always fetch configuration at the top of the loop, so that
                // changes get noticed during a "WaitButInterrupt" call below.
            {
                var configuration = Configuration.Copy();

                if (CurrentTimeIsPastDeferment(configuration.Defer) || Configuration.IsRunningAsConsole) // Is Allowed to run
                {
                    if (configuration.IsDisabled) // But is Disabled
                    {
                        // If we haven't logged that we're disabled yet, let't log it.
                        if (!loggedThatServiceIsDisabled)
                        {
                            _logger.Debug("Detector service is disabled by configuration.");
                            loggedThatServiceIsDisabled = true;
                        }
                    }
                    else
                    {
                        // Detector is enabled, has watch folders, process 'em
                        try
                        {
                            Parallel.ForEach(configuration.Watch, folder =>
                            {
                                try
                                {
                                    if (string.IsNullOrWhiteSpace(folder)) return;

                                    _logger.Debug("Starting detection cycle.");

                                    var filesToProcess = DetectFiles(folder);

                                    int filesProcessed = 0;

                                    foreach (string file in filesToProcess)
                                    {
                                        if (!cancelToken.IsCancellationRequested)
                                        {
                                            try
                                            {
                                                _logger.Trace("Found file: " + file);

                                                ProcessFileAsync(file, configuration).Wait();

                                                _logger.Trace("Processed file: " + file);

                                                filesProcessed++;
                                            }
                                            catch (Exception ex)
                                            {
                                                _logger.Error(ex, "Exception caught while uploading file. File: " + Path.GetFileName(file));
                                            }
                                        }
                                    }

                                    _logger.Debug($"File processed: {filesProcessed}");
                                }
                                catch (Exception ex)
                                {
                                    _logger.Error(ex, "Exception caught while looking for new files to upload.");
                                }
                            });
                        }
                        catch (Exception ex)
                        {
                            _logger.Warn(ex, "Exception caught during parallelization of watch folders.");
                        }
                    }
                }

                // Here's where the plot thickens: we wait. But we also keep checking our current configuration 
                // to see if it's changed at all, and if it has, we break early to get past this spot in the code.
                await WaitButInterruptForChangeAsync(configuration, cancelToken);
            }

            _logger.Trace("Cancellation requested, exiting Task...");
        }

        private bool CurrentTimeIsPastDeferment(TimeSpan defermentTime)
        {
            var now = DateTime.Now.TimeOfDay;

            return now >= defermentTime;
        }

        private IEnumerable<string> DetectFiles(string basePath)
        {
            bool applyExtensionRestriction = false;

            // Enclosing in try/catch for pre-compiled package 
            // that may not contain "Restrict Extensions" setting
            try
            {
               string setting = ConfigurationManager.AppSettings["Detector.RestrictExtensions"];
               if (!string.IsNullOrWhiteSpace(setting) && setting.ToLower().Equals("yes"))
               {
                   applyExtensionRestriction = true;
               }
            }
            catch
            {
            }

            if (applyExtensionRestriction)
            {
                _logger.Debug("Finding all .AL3 and .DAT files in path: " + basePath);
                return Directory.EnumerateFiles(basePath, "*.al3", SearchOption.TopDirectoryOnly)
                    .Union(Directory.EnumerateFiles(basePath, "*.dat", SearchOption.TopDirectoryOnly));
            }

            _logger.Debug("Finding AL3 files in path: " + basePath);
            return Directory.EnumerateFiles(basePath, "*.*", SearchOption.TopDirectoryOnly);
        }

        private async Task ProcessFileAsync(string file, AgentConfiguration configuration)
        {
            // Actual uploading of the file.
            bool transmissionSuccess = await UploadFileToLorrariaAsync(file, configuration);
            _logger.Debug("Sent file '" + Path.GetFileName(file) + "' to org '" + configuration.SalesforceOrgId + "'");

            // The next step is to move the file to the "Processed" folder,
            // but we don't do that unless we succeed at uploading the file.
            if (!transmissionSuccess) return;

            string filenameInProcessedFolder = file + ".processed";

            // We wrap this step in our own try/catch, because we've already successfully processed
            // the file, so trying to move it and failing a lot of code below here if we bail...
            try
            {
                _logger.Trace("Marking file '" + file + "' as processed...");

                string folder = Path.GetDirectoryName(file);
                string filename = Path.GetFileName(file);

                string targetFolder = Path.Combine(folder, string.Format("Processed - {0:yyyy.MM.dd}", DateTime.Now));

                filenameInProcessedFolder = Path.Combine(targetFolder, filename);

                Statics.EnsureDirectoryExists(targetFolder);

                int attempt = 0;

                while (File.Exists(filenameInProcessedFolder)) // Challenging, but possible, that we might have a collision
                {
                    attempt++;
                    filenameInProcessedFolder = Path.Combine(targetFolder, filename + string.Format(" ({0})", attempt));
                }

                File.Move(file, filenameInProcessedFolder);

                _logger.Trace("Moved processed file '" + file + "' to new location: " + filenameInProcessedFolder);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Exception caught moving file '" + file + "' to '" + filenameInProcessedFolder + "'");
            }
        }

        private async Task<bool> UploadFileToLorrariaAsync(string file, AgentConfiguration configuration)
        {
            var start = DateTime.UtcNow;
            
            try
            {
                var bytes = File.ReadAllBytes(file);

                var model = new FileUploadModel
                {
                    Contents = bytes,
                    Filename = Path.GetFileName(file),
                    OrgID = configuration.SalesforceOrgId,
                    Source = "cloud-uploader"
                };

                using (var client = new HttpClient())
                {
                    var response = await client.PostAsJsonAsync(configuration.CurrentDataSubmissionUrl, model);

                    response.EnsureSuccessStatusCode();

                    _logger.Debug($"File upload for '{model.Filename}' succeeded, code '{response.StatusCode}'.");
                    _logger.Trace($"Elapsed '{DateTime.UtcNow - start}'.");

                    string body = await response.Content.ReadAsStringAsync();

                    _logger.Trace("Response message: " + body);

                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, $"Exception caught reading and uploading file '{file}'. Elapsed '{DateTime.UtcNow - start}'.");
                return false;
            }
        }

        private async Task WaitButInterruptForChangeAsync(AgentConfiguration currentConfiguration, CancellationToken cancelToken)
        // Wait for the configured interval, but break early if the configuration actually
        // changes. This allows for near-realtime enablement/disablement of the para:agent.
        {
            try
            {
                DateTime startedWaiting = DateTime.UtcNow;
                bool stillWaiting = true;

                while (stillWaiting)
                {
                    // We've now finished a full cycle of the Iteration, so allow the loop to come back around
                    if (DateTime.UtcNow > (startedWaiting + currentConfiguration.Iteration))
                    {
                        stillWaiting = false;
                    }
                    // Here's the big breakout: if the configuration has CHANGED, we return
                    // and allow the loop to come back around.
                    else
                    {
                        var possiblyNewConfiguration = Configuration.Copy();

                        if (!currentConfiguration.Equals(possiblyNewConfiguration))
                        {
                            stillWaiting = false;
                        }
                        else // The configuration hasn't changed yet, so delay and keep checking...
                        {
                            await Task.Delay(TimeSpan.FromSeconds(3), cancelToken);
                        }
                    }
                }
            }
            catch (TaskCanceledException)
            {
                _logger.Debug("Delay task successfully cancelled.");
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Exception caught during delay routine.");
            }
        }
    }
}
