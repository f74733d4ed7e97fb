/*
 * Each GetLogger call creates a new named logger, which writes errors to Trace.TraceError as
 * "name: message".
 */
namespace Siemens.SelvoLor.Basics.LoggerCs
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// Named error logger; writes to the trace listeners.
    /// </summary>
    public sealed class Logger
    {
        private readonly string name;

        private Logger(string name)
        {
            this.name = name;
        }

        public static Logger GetLogger(string name)
        {
            return new Logger(name);
        }

        public static Logger GetLogger(Type type)
        {
            // A null type gives a null name, which prints as empty text.
            return new Logger(type?.FullName);
        }

        public void LogError(string message)
        {
            Trace.TraceError("{0}: {1}", name, message);
        }

        public void LogError(Exception exception)
        {
            // A null exception logs an empty message. Otherwise ToString includes the stack trace.
            LogError(exception?.ToString());
        }
    }
}
