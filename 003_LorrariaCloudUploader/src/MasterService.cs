/*
 * Hosts the file detector and the cloud configuration poller as two concurrent tasks that share
 * one cancellation token. OnStart creates the token source and starts both tasks. OnStop cancels
 * the token, waits up to the configured shutdown time, disposes the tasks and resets the shared
 * state so OnStart can run again. All of this state is static and guarded by one lock, and an
 * empty task bag is the sign that nothing is running.
 */
#region

using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using Lorraria.Common;

#endregion

namespace Lorraria.CloudUploader
{
    internal class MasterService : ServiceBase
    {
        /// <summary>
        /// Created by InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Serializes OnStart and OnStop, so a start and a stop can never interleave over the
        /// shared token and task bag.
        /// </summary>
        private static readonly object _servicesLock = new object();

        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Both services receive the token from this source, so one Cancel stops both loops. It is
        /// null whenever the services are stopped.
        /// </summary>
        private static CancellationTokenSource _serviceTokenSource = null;
        private static CancellationToken _serviceToken;

        /// <summary>
        /// Holds the task returned by each service's Begin. It is a ConcurrentBag because those
        /// tasks are added from parallel threads.
        /// </summary>
        private static ConcurrentBag<Task> _serviceTasks = null;

        public MasterService()
        {
            // Replaces the static bag, so constructing a new instance drops any tasks recorded
            // earlier.
            _serviceTasks = new ConcurrentBag<Task>();

            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            lock (_servicesLock)
            {
                // Guard against a second start: tasks already in the bag mean the services are
                // running.
                if (_serviceTasks.IsEmpty)
                {
                    _serviceTokenSource = new CancellationTokenSource();
                    _serviceToken = _serviceTokenSource.Token;

                    var detectorService = new Al3Detector();
                    var configurationService = new CloudConfigurationPoller();
                    var tasks = new List<IServiceTask>
                        {
                            detectorService,
                            configurationService
                        };

                    // Al3Detector.Begin runs its first detection cycle synchronously before its
                    // first await. Calling Begin in parallel keeps that cycle from delaying the
                    // poller's start.
                    Parallel.ForEach(tasks, s =>
                    {
                        _serviceTasks.Add(s.Begin(_serviceToken));
                        _logger.Trace($"Task for service {s.GetType()} started.");
                    });

                    _logger.Debug("Services started.");
                }
            }
        }

        protected override void OnStop()
        {
            // Read before taking the lock. Shutdown bounds the wait below, for example the default
            // of one minute.
            var configuration = Configuration.Copy();

            lock (_servicesLock)
            {
                if (!_serviceTasks.IsEmpty)
                {
                    _logger.Debug("Stopping all services...");
                    _serviceTokenSource.Cancel();

                    try
                    {
                        // On timeout WaitAll just returns false. It throws AggregateException only
                        // when a task ended faulted or cancelled.
                        Task.WaitAll(_serviceTasks.ToArray(), configuration.Shutdown);
                    }
                    catch (AggregateException ex)
                    {
                        foreach (var e in ex.InnerExceptions)
                        {
                            _logger.Warn(e, "Service did not stop upon request as expected.");
                        }
                    }
                    catch (Exception ex)
                    {
                        _logger.Warn(ex, "Services did not stop upon request as expected.");
                    }

                    try
                    {
                        // Parallel.ForEach gathers any exception from Dispose into one
                        // AggregateException, which is logged per inner exception.
                        Parallel.ForEach(_serviceTasks, t => t.Dispose());
                    }
                    catch (AggregateException ex)
                    {
                        foreach (var e in ex.InnerExceptions)
                        {
                            _logger.Warn(e, "Service did not dispose upon request as expected.");
                        }
                    }
                    finally
                    {
                        // Runs even if disposal failed, so the next OnStart finds an empty bag and
                        // starts afresh.
                        _serviceTasks = new ConcurrentBag<Task>();
                    }

                    _serviceTokenSource.Dispose();
                    _serviceTokenSource = null;

                    // Clears the stale token so nothing keeps a reference to the disposed source.
                    _serviceToken = CancellationToken.None;

                    _logger.Debug("Services stopped.");
                }

                // Flushes pending log entries even when nothing was running.
                LogManager.Flush(TimeSpan.FromSeconds(10));
            }
        }

        /// <summary>
        /// This and the overrides below only log the event and defer to the base behaviour.
        /// </summary>
        protected override void OnContinue()
        {
            _logger.Debug("Service OnContinue called.");
            base.OnContinue();
        }

        protected override void OnCustomCommand(int command)
        {
            _logger.Debug($"Service OnCustomerCommand({command}) called.");
            base.OnCustomCommand(command);
        }

        protected override void OnPause()
        {
            _logger.Debug("Service OnPause called.");
            base.OnPause();
        }

        protected override bool OnPowerEvent(PowerBroadcastStatus powerStatus)
        {
            _logger.Debug($"Service OnPowerEvent({powerStatus}) called.");
            return base.OnPowerEvent(powerStatus);
        }

        protected override void OnSessionChange(SessionChangeDescription changeDescription)
        {
            _logger.Debug($"Service OnSessionChange({changeDescription.Reason}) called.");
            base.OnSessionChange(changeDescription);
        }

        protected override void OnShutdown()
        {
            _logger.Debug("Service OnShutdown called.");
            base.OnShutdown();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "MasterService";
        }

        #endregion
    }
}
