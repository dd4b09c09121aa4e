/*
 * Hosts a single ServiceBase-derived service either as a Windows service or as a console program.
 * LoadService registers an unhandled-exception logger, creates the service, then asks
 * IsRunningAsConsole which mode to use. Console mode calls the service's protected OnStart through
 * reflection, waits for ESC, then calls Stop.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;

namespace Lorraria
{
    public class LorrariaProgramBase
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        public static void LoadService<T>(string[] args) where T : ServiceBase, new()
        {
            try
            {
                _logger.Trace("Current directory is: " + Environment.CurrentDirectory);
                _logger.Trace("Command-line arguments: " + String.Join(" ", args));
                // The handler is registered before the service is created, so failures during
                // construction and start are also logged.
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

                var servicesToRun = new List<ServiceBase>();
                servicesToRun.Add(new T());

                if (IsRunningAsConsole(args))
                {
                    _logger.Debug("Running as console app...");
                    RunConsoleMode(servicesToRun);
                }
                else
                {
                    _logger.Debug("Running as Windows service...");
                    ServiceBase.Run(servicesToRun.ToArray());
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so the caller returns normally.
                _logger.Error(ex, "Exception caught in main body of program.");
            }
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject can be a non-Exception object, which is then logged through its
            // string form.
            if (e.ExceptionObject is Exception)
            {
                _logger.Error(e.ExceptionObject as Exception, string.Format("Unhandled exception was caught. Terminating: {0}", e.IsTerminating));
            }
            else
                _logger.Error(string.Format("Unhandled exception was caught. It is not an Exception type: {0}", e.ExceptionObject));
        }

        private static bool IsRunningAsConsole(string[] args)
        {
            // This is a case-insensitive substring match, so an argument such as "-x/CONSOLE" also
            // selects console mode. The checks run in order and the first match decides.
            if (args.Any(a => a.ToLower().Contains("/console")))
            {
                _logger.Debug("Console switch found, running as console.");
                return true;
            }
            else if (Environment.UserInteractive)
            {
                _logger.Debug("Executable seems to be running in Interactive mode, choosing to run as console.");
                return true;
            }
            else if (Environment.CurrentDirectory.StartsWith(Environment.SystemDirectory))
            {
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
            // OnStart is protected, so it is called through reflection; it receives an empty
            // argument array.
            MethodInfo onStart = typeof(ServiceBase).GetMethod("OnStart", BindingFlags.NonPublic | BindingFlags.Instance);
            Parallel.ForEach(services, service =>
            {
                _logger.Debug("Running " + service.ServiceName + ".OnStart()");
                onStart.Invoke(service, new object[] { new string[] { } });
            });

            _logger.Info("Services started, press ESC to exit.");
            // ReadKey blocks until a key is pressed, so the loop ends only on ESC; any other key
            // causes a short pause before the next read.
            while (Console.ReadKey(true).Key != ConsoleKey.Escape)
            {
                Thread.Sleep(250);
            }

            _logger.Info("Shutting down services...");
            Parallel.ForEach(services, service =>
            {
                _logger.Debug("Running " + service.ServiceName + ".Stop()");
                // ServiceBase.Stop in turn runs the service's OnStop.
                service.Stop();
            });

            _logger.Info("Services stopped.");
        }
    }
}
