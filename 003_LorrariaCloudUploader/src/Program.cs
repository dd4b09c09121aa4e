/*
 * Entry point that sets up logging and logging of unhandled exceptions, then chooses console or
 * service mode. In service mode MasterService runs under the service control manager. In console
 * mode its protected OnStart is invoked through reflection, and the program waits for Escape
 * before calling Stop. The chosen mode is also stored in Configuration, where Al3Detector uses it
 * to ignore the deferment time.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using NLog;
using Lorraria.Common;

#endregion

namespace Lorraria.CloudUploader
{
    /// <summary>
    /// The main entry point for this application, which can sometimes run as a Windows service, and sometimes run from 
    /// the Console.
    /// </summary>
    internal static class Program
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        private static void Main(string[] args)
        {
            try
            {
                // Initialized first, so every later trace, including the startup lines, is
                // written.
                SystemConfiguration.InitializeLogging(false);

                _logger.Trace("CloudUploader started.");
                _logger.Trace("Current directory is: " + Environment.CurrentDirectory);
                _logger.Trace("Command-line arguments: " + String.Join(" ", args));

                // Only logs the exception; it does not prevent the process from terminating.
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

                var servicesToRun = new List<ServiceBase>
                {
                    new MasterService()
                };

                // Al3Detector reads this flag and, in console mode, runs even before the
                // configured Defer time of day.
                Configuration.IsRunningAsConsole = IsRunningAsConsole(args);

                if (Configuration.IsRunningAsConsole)
                {
                    _logger.Debug("Running as console app...");
                    RunConsoleMode(servicesToRun);
                }
                else
                {
                    _logger.Debug("Running as Windows service...");
                    // Blocks until the service control manager stops the services.
                    ServiceBase.Run(servicesToRun.ToArray());
                }

                _logger.Trace("Process exited.");
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Exception caught in main body of program.");
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed object and need not be an Exception, so it is logged as
            // text in that case.
            if (e.ExceptionObject is Exception)
            {
                _logger.Error(e.ExceptionObject as Exception, $"Unhandled exception was caught. Terminating: {e.IsTerminating}");
            }
            else
            {
                _logger.Error($"Unhandled exception was caught. It is not an Exception type: {e.ExceptionObject}");
            }
        }

        /// <summary>
        /// This method attempts to detect if this process is running as a Windows Service,
        /// allowing the Program object to start or not start the ServiceBase methods required to RunAsService.
        /// </summary>
        private static bool IsRunningAsConsole(string[] args)
        {
            // If the user specified it, then we're guaranteed to be running as a console app.
            if (args.Any(a => a.ToLower().Contains("/console")))
            {
                // Matched as a lowercase substring, so "/CONSOLE" or "-x/console" also select
                // console mode.
                _logger.Debug("Console switch found, running as console.");
                return true;
            }
            else if (Environment.UserInteractive)
            {
                // A desktop launch is interactive while a service normally is not, so this catches
                // a double-click or a command-prompt launch without the switch.
                _logger.Debug("Executable seems to be running in Interactive mode, choosing to run as console.");
                return true;
            }

            // Check current directory, only a service would have SystemDirectory as its current directory...
            else if (Environment.CurrentDirectory.StartsWith(Environment.SystemDirectory))
            {
                // Both remaining branches return false. This check only changes which reason gets
                // logged.
                _logger.Debug("Current directory looks like a system directory, choosing to run as service.");
                return false;
            }
            else
            {
                _logger.Debug("No detectable conditions apply, choosing to run as service.");
                return false;
            }
        }

        private static void RunConsoleMode(IEnumerable<ServiceBase> services)
        {
            _logger.Info("Starting services...");
            // Reflection is needed because OnStart is protected and cannot be called from outside
            // the class.
            var method = typeof(ServiceBase).GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic);

            Parallel.ForEach(services, service =>
            {
                _logger.Debug("Running " + service.ServiceName + ".OnStart()");
                // Passes an empty argument array, as a start with no service arguments would.
                method.Invoke(service, new object[] { new string[0] });
            });
            _logger.Info("Services started, press ESC to exit.");

            // ReadKey blocks until a key is pressed. Any key other than Escape loops again after a
            // short sleep.
            while (Console.ReadKey(true).Key != ConsoleKey.Escape)
            {
                // Wait for escape key
                Thread.Sleep(250);
            }

            _logger.Info("Shutting down services...");

            Parallel.ForEach(services, service =>
            {
                _logger.Debug("Running " + service.ServiceName + ".Stop()");
                // ServiceBase.Stop runs MasterService.OnStop, which cancels the tasks and waits
                // for them.
                service.Stop();
            });

            _logger.Info("Services stopped.");
        }
    }
}
