/*
 * Times a block of work. The stopwatch starts in the constructor, and disposing the object,
 * typically through a using statement, logs the elapsed time.
 */
using NLog;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Lorraria.Common
{
    public class DiagnosticsTimer : IDisposable
    {
        private readonly Stopwatch _timer;

        public DiagnosticsTimer(ILogger contextualLogger, string formatReadyMessage)
        {
            Logger = contextualLogger;
            Message = formatReadyMessage;
            _timer = System.Diagnostics.Stopwatch.StartNew();
        }

        public ILogger Logger { get; private set; }
        public string Message { get; private set; }
        public TimeSpan Elapsed { get => _timer.Elapsed; }

        /// <summary>
        /// Passes the elapsed TimeSpan as the single format argument for Message at Trace level.
        /// The stopwatch keeps running, so a repeated call logs a larger time.
        /// </summary>
        public void Dispose()
        {
            Logger.Trace(Message, _timer.Elapsed);
        }
    }
}
