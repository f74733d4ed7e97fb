namespace BACnetLogger
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// This class is to log the events and errors
    /// </summary>
    public static class Logger
    {
        #region Public Members / Memebr Functions

        /// <summary>
        /// Log Filter (LogFilter.LogAll / LogFilter.LogNone / LogFilter.LogCritical / LogFilter.LogError / LogFilter.LogWarning / LogFilter.LogInfo / LogFilter.LogDebug)
        /// </summary>
        public static LogFilter LogFilterCondition { get; set; }

        /// <summary>
        /// log file path
        /// </summary>
        public static string LogFilePath = string.Empty;

        /// <summary>
        /// Method to write the Error log
        /// </summary>
        /// <param name="message">message to be logged</param>
        public static void WriteAsErrorLog(string message)
        {
            // This is always sent as Error, so with the default LogError filter these messages are
            // written.
            WriteLog(LogType.Error, message);
        }

        /// <summary>
        /// Method to write the Info logs
        /// </summary>
        /// <param name="message">message to be logged</param>
        public static void WriteLog(string message)
        {
            // This is sent as Info, so with the default LogError filter nothing is written unless
            // the filter is LogInfo or LogAll.
            WriteLog(LogType.Info, message);
        }

        /// <summary>
        /// Method to write the logs
        /// </summary>
        /// <param name="logType">LogFilter type</param>
        /// <param name="message">message to be logged</param>
        public static void WriteLog(LogType logType, string message)
        {
            // The filter is an exact match, not a threshold. With LogWarning only Warning entries
            // are written, not Error or Critical. Only LogAll lets every severity through.
            if (LogFilterCondition == LogFilter.LogAll || GetFilterValue() == logType)
            {
                WriteMsgtoLogFile(logType, message);
            }
        }

        /// <summary>
        /// Method to write the error logs
        /// </summary>
        /// <param name="objException">Excpetion object to be logged</param>
        public static void WriteLog(Exception objException)
        {
            // The exception is logged as Error, which matches the default filter.
            WriteLog(LogType.Error, objException);
        }

        /// <summary>
        /// Method to write the error logs
        /// </summary>
        /// <param name="logType">LogFilter type</param>
        /// <param name="objException">Excpetion object to be logged</param>
        public static void WriteLog(LogType logType, Exception objException)
        {
            // The same exact-match rule applies as for messages. Every other severity is dropped
            // unless the filter is LogAll.
            if (LogFilterCondition == LogFilter.LogAll || GetFilterValue() == logType)
            {
                WriteLogToFile(logType, objException);
            }
        }

        #endregion Public Members / Memebr Functions

        #region Private / Internal Members / Member Functions

        /// <summary>
        /// Format to log any events / messages 
        /// </summary>
        private const string START_END_FORMAT = "===================================================================";

        /// <summary>
        /// Field represents the version
        /// </summary>
        private const string VERSION = "Version      : 1.5.0.0";

        /// <summary>
        /// Field represents the file name
        /// </summary>
        private const string FILE_NAME = "FenreTec_Logger.log";

        /// <summary>
        /// Error message
        /// </summary>
        private const string MESSAGE = "Message      : ";

        /// <summary>
        /// Dot
        /// </summary>
        private const string DOT = ".";

        /// <summary>
        /// Date
        /// </summary>
        private const string DATE = "Date         : ";

        /// <summary>
        /// Log type
        /// </summary>
        private const string LOG_TYPE = "Logtype      : ";

        /// <summary>
        /// Source
        /// </summary>
        private const string SOURCE = "Source       : ";

        /// <summary>
        /// Stack trace
        /// </summary>
        private const string STACK_TRACE = "Stack Trace  : ";

        /// <summary>
        /// Target site 
        /// </summary>
        private const string METHOD = "Method       : ";

        /// <summary>
        /// Error
        /// </summary>
        private const string ERROR = "Error        : ";

        /// <summary>
        /// milliseconds
        /// </summary>
        private const string MILLISECONDS = "Milliseconds : ";

        /// <summary>
        /// Time
        /// </summary>
        private const string TIME = "Time         : ";

        /// <summary>
        /// Log File Lock object
        /// </summary>
        private static readonly object LogFileLock = new object();

        /// <summary>
        ///  Culture setting
        /// </summary>
        private static CultureInfo culture;

        /// <summary>
        /// Initializes static members of the <see cref="Logger"/> class.
        /// </summary>
        static Logger()
        {
            // Setting the Log Filter type
            try
            {
                // The default is LogError, so only Error entries reach the file until a caller
                // changes the filter. If anything below throws, the catch leaves LogFilePath empty
                // and every later write fails silently.
                LogFilterCondition = LogFilter.LogError;

                // Init'ing the log filepath 
                LogFilePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), FILE_NAME);

                // Culture details
                culture = CultureInfo.InvariantCulture; 
            }
            catch
            {
            }
        }

        /// <summary>
        /// Method to specify the log type
        /// </summary>
        /// <returns>log type</returns>
        private static LogType GetFilterValue()
        {
            // Critical is the fallback for any filter value not listed in the switch.
            var val = LogType.Critical;

            // Get the log types
            switch (LogFilterCondition)
            {
                // Each filter maps to exactly one LogType, and the caller compares it for
                // equality. For example, LogDebug writes Debug entries only.
                case LogFilter.LogDebug:
                    val = LogType.Debug;
                    break;

                case LogFilter.LogCritical:
                    val = LogType.Critical;
                    break;

                case LogFilter.LogError:
                    val = LogType.Error;
                    break;

                case LogFilter.LogWarning:
                    val = LogType.Warning;
                    break;

                case LogFilter.LogInfo:
                    val = LogType.Info;
                    break;

                default:
                    break;
            }

            // LogAll never reaches here in practice, because callers check it before asking for
            // this value.
            return val;
        }

        /// <summary>
        /// The write Log to file.
        /// </summary>
        /// <param name="logType">The log type.</param>
        /// <param name="objException">Exception object</param>
        private static void WriteLogToFile(LogType logType, Exception objException)
        {
            // The lock serializes writers inside this process only. Another process writing the
            // same file is not coordinated.
            lock (LogFileLock)
            {
                try
                {
                    // One timestamp is taken per entry, so the date, time and millisecond lines
                    // always agree. The date and time strings use the current culture, not the
                    // culture field.
                    var dtStr = DateTime.Now;

                    FileStream fstream;

                    // If not file present
                    if (!File.Exists(LogFilePath))
                    {
                        // The file is created on the first write next to the executing assembly.
                        // Later writes append to it.
                        fstream = new FileStream(LogFilePath, FileMode.Create, FileAccess.Write);
                    }
                    // append
                    else
                    {
                        fstream = new FileStream(LogFilePath, FileMode.Append, FileAccess.Write);
                    }

                    using (fstream)
                    {
                        // No encoding is given, so the writer uses its default encoding for every
                        // entry.
                        var logWriter = new StreamWriter(fstream);

                        // Writing the file
                        logWriter.WriteLine(LOG_TYPE + logType);
                        logWriter.WriteLine(DATE + dtStr.ToShortDateString());
                        logWriter.WriteLine(TIME + dtStr.ToLongTimeString());
                        logWriter.WriteLine(MILLISECONDS + dtStr.Millisecond);
                        logWriter.WriteLine(VERSION);
                        // Source, TargetSite and StackTrace are null for an exception that was
                        // never thrown. The resulting exception is swallowed by the catch, and the
                        // entry may be partly written or not written at all.
                        logWriter.WriteLine(SOURCE + objException.Source.ToString(culture).Trim());
                        logWriter.WriteLine(METHOD + objException.TargetSite.Name.ToString(culture));
                        logWriter.WriteLine(ERROR + objException.Message.ToString(culture).Trim());
                        logWriter.WriteLine(STACK_TRACE + objException.StackTrace.ToString(culture).Trim());
                        logWriter.WriteLine(START_END_FORMAT);

                        // Flush & close
                        fstream.Flush();
                        // Closing the writer flushes its own buffer and closes fstream. The using
                        // disposal after it then has nothing left to release.
                        logWriter.Close();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The write message to log file.
        /// </summary>
        /// <param name="logType">The log type.</param>
        /// <param name="message">The message.</param>
        private static void WriteMsgtoLogFile(LogType logType, string message)
        {
            // This shares LogFileLock with the exception path, so message entries and exception
            // entries never interleave within one process.
            lock (LogFileLock)
            {
                try
                {
                    var dtStr = DateTime.Now;

                    FileStream fstream;

                    // If not file present
                    if (!File.Exists(LogFilePath))
                    {
                        fstream = new FileStream(LogFilePath, FileMode.Create, FileAccess.Write);
                    }
                    // append
                    else
                    {
                        fstream = new FileStream(LogFilePath, FileMode.Append, FileAccess.Write);
                    }

                    using (fstream)
                    {
                        // A null message writes just the label, because string concatenation
                        // treats null as empty.
                        var logWriter = new StreamWriter(fstream);

                        // Writing the file
                        logWriter.WriteLine(LOG_TYPE + logType);
                        logWriter.WriteLine(DATE + dtStr.ToShortDateString());
                        logWriter.WriteLine(TIME + dtStr.ToLongTimeString());
                        logWriter.WriteLine(MILLISECONDS + dtStr.Millisecond);
                        logWriter.WriteLine(VERSION);
                        logWriter.WriteLine(MESSAGE + message);
                        logWriter.WriteLine(START_END_FORMAT);

                        // Flush stream & close writer
                        fstream.Flush();
                        // The writer has to be closed (or flushed) for its buffered lines to reach
                        // the file. Flushing fstream alone does not push them out.
                        logWriter.Close();
                    }
                }
                catch
                {
                }
            }
        }

        #endregion Private / Internal Members / Member Functions

        #region Public enumerators

        /// <summary>
        /// Log Type
        /// </summary>
        public enum LogType
        {
            // Critical issue
            Critical, 

            // Error log
            Error, 

            // Warning log
             Warning, 

            // Informational log
            Info,

            // Debug log
            Debug
        }

        /// <summary>
        /// Log filter values
        /// </summary>
        public enum LogFilter
        {
            /// <summary>
            /// Log all
            /// </summary>
            LogAll, 

            /// <summary>
            /// No log
            /// </summary>
            LogNone, 
  
            /// <summary>
            /// Critical Log
            /// </summary>
            LogCritical,

            /// <summary>
            /// Error log only
            /// </summary>
            LogError, 
         
            /// <summary>
            /// Warning log
            /// </summary>
            LogWarning,

            /// <summary>
            /// Informational log
            /// </summary>
            LogInfo,

            LogDebug
        }

        #endregion Public enumerators
    }
}
