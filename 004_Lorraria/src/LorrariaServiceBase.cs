/*
 * Runs a set of background tasks supplied by a subclass for the life of a Windows service. OnStart
 * asks InstantiateTasks for IServiceTask objects, starts each one's Begin with a shared
 * cancellation token and records the resulting tasks. OnStop cancels that token, waits for the
 * tasks, disposes them and resets the state so a later start works. The lock, token source, token
 * and task bag are static, so all instances share them.
 */
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using Lorraria.Common;

namespace Lorraria
{
    public abstract class LorrariaServiceBase : ServiceBase
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        private static object _servicesLock = new object();
        private static CancellationTokenSource _serviceTokenSource;
        private static CancellationToken _serviceToken;
        private static ConcurrentBag<Task> _serviceTasks;

        /// <summary>
        /// Called under the lock on each start that finds no recorded tasks; each returned object
        /// gets its own thread-pool task.
        /// </summary>
        protected abstract IEnumerable<IServiceTask> InstantiateTasks();

        public LorrariaServiceBase()
        {
            // The bag is static, so each new instance replaces the one shared by all instances.
            _serviceTasks = new ConcurrentBag<Task>();
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                _logger.Trace("ServiceBase.OnStart() invoked.");
                lock (LorrariaServiceBase._servicesLock)
                {
                    // A start while tasks are still recorded does nothing, so repeated OnStart
                    // calls do not launch duplicates.
                    if (_serviceTasks.IsEmpty)
                    {
                        _serviceTokenSource = new CancellationTokenSource();
                        _serviceToken = _serviceTokenSource.Token;

                        var tasks = InstantiateTasks();

                        foreach (var serv in tasks)
                        {
                            _logger.Trace($"Task for service {serv.GetType()} getting called...");
                            // Begin returns a Task, so StartNew yields a Task<Task>. Unwrap gives
                            // a task that finishes when Begin's task finishes, not when Begin
                            // merely returns. If the token is already cancelled, the task is
                            // cancelled without running.
                            var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
                            {
                                return serv.Begin(_serviceToken);
                            }, _serviceToken).Unwrap();
                            _serviceTasks.Add(task);
                            _logger.Trace($"Task for service {serv.GetType()} started.");
                        }

                        _logger.Debug($"{_serviceTasks.Count} services started.");
                        _logger.Trace("ServiceBase.OnStart completed.");
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Exception caught starting services.");
            }
        }

        protected override void OnStop()
        {
            lock (LorrariaServiceBase._servicesLock)
            {
                if (!_serviceTasks.IsEmpty)
                {
                    _logger.Debug("Stopping all services...");
                    _serviceTokenSource.Cancel();
                    try
                    {
                        // Waits at most one minute. On timeout WaitAll returns false without
                        // throwing, while faulted or cancelled tasks raise an AggregateException.
                        System.Threading.Tasks.Task.WaitAll(_serviceTasks.ToArray(), TimeSpan.FromMinutes(1.0));
                    }
                    catch (AggregateException ex)
                    {
                        foreach (Exception inner in ex.InnerExceptions)
                            _logger.Warn(inner, "Service did not stop upon request as expected.");
                    }
                    catch (Exception ex)
                    {
                        _logger.Warn(ex, "Services did not stop upon request as expected.");
                    }
                    finally
                    {
                        try
                        {
                            // Disposal errors are ignored, and the bag is always replaced so the
                            // next OnStart sees it empty.
                            Parallel.ForEach(_serviceTasks, t => t.Dispose());
                        }
                        catch { }
                        finally
                        {
                            _serviceTasks = new ConcurrentBag<Task>();
                        }
                    }
                    _serviceTokenSource.Dispose();
                    _serviceTokenSource = null;
                    _serviceToken = CancellationToken.None;

                    _logger.Debug("Services stopped.");
                }
                // Runs even when nothing was started, giving pending log entries up to ten seconds
                // to be written.
                LogManager.Flush(TimeSpan.FromSeconds(10));
            }
        }

        /// <summary>
        /// The remaining overrides only log the event and defer to ServiceBase.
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
    }
}
