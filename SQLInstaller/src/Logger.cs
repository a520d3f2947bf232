/*
 * Sends the installer's log output through log4net to a size-rolled text file and, when a logging
 * call itself throws, records that exception in the Windows Application event log instead.
 * Configure has to run before entries can reach the file appender. Each Info, Warn and Error
 * overload goes through GetLogger, which creates one logger for this class on first use and reuses
 * it, so entries written through these methods share one logger name. The try/catch wrappers keep
 * logging failures away from the installer's own code, except where WriteToDefaultAppLog itself
 * fails.
 */
using System;
using System.Diagnostics;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace SQLInstaller
{
    public static class Logger
    {
        /// <summary>
        /// Event source name registered under the Application log and used for every fallback
        /// entry.
        /// </summary>
        private const string NLOG_ERROR_SOURCE = "WinLabs";
        private static ILog _logger;

        public static void Configure()
        {
            // Clearing the root's appenders first means a repeated Configure call replaces the
            // file appender instead of accumulating appenders from earlier calls.
            var hierarchy = (Hierarchy)LogManager.GetRepository();
            hierarchy.Root.RemoveAllAppenders();
            var fileAppender = new RollingFileAppender();
            hierarchy.Root.AddAppender(fileAppender);

            var patternLayout = new PatternLayout
                                    {
                                        ConversionPattern =
                                            "%date [%thread] %level %logger - %message%newline%exception"
                                    };

            // The pattern takes effect only once the layout is activated.
            patternLayout.ActivateOptions();
            fileAppender.Layout = patternLayout;
            // Relative path, so the log lands in the process's current working directory.
            fileAppender.File = @"install.log.txt";
            fileAppender.AppendToFile = true;
            // Rolls by size: once install.log.txt passes 10MB it is moved to a numbered backup and
            // a fresh file is started; at most 5 backups are kept and the oldest is dropped.
            fileAppender.RollingStyle = RollingFileAppender.RollingMode.Size;
            fileAppender.MaxSizeRollBackups = 5;
            fileAppender.MaximumFileSize = "10MB";
            fileAppender.StaticLogFileName = true;
            // Applies the settings set above; property changes made after this call are not picked
            // up until it is called again.
            fileAppender.ActivateOptions();
            hierarchy.Configured = true;
            BasicConfigurator.Configure(fileAppender);
        }

        /// <summary>
        /// Fetches the logger for this class on the first call and caches it in _logger for all
        /// later calls.
        /// </summary>
        private static ILog GetLogger()
        {
            if (_logger == null)
            {
                _logger = LogManager.GetLogger(typeof(Logger));
            }
            return _logger;
        }

        /// <summary>
        /// A failure anywhere in logging is handed to WriteToDefaultAppLog instead of reaching the
        /// caller, as in the other try/catch overloads.
        /// </summary>
        public static void Info(string messageFormat, params object[] parms)
        {
            try
            {
                var logger = GetLogger();
                logger.InfoFormat(messageFormat, parms);
            }
            catch (Exception ex)
            {
                WriteToDefaultAppLog(ex);
            }
        }
        public static void Info(string message)
        {
            try
            {
                var logger = GetLogger();
                logger.Info(message);
            }
            catch (Exception ex)
            {
                WriteToDefaultAppLog(ex);
            }
        }

        public static void Info(string message, Exception ex)
        {
            try
            {
                var logger = GetLogger();
                logger.Info(message, ex);
            }
            catch (Exception e)
            {
                WriteToDefaultAppLog(e);
            }
        }

        public static void Info(Exception ex)
        {
            try
            {
                var logger = GetLogger();
                logger.Info(ex);
            }
            catch (Exception e)
            {
                WriteToDefaultAppLog(e);
            }
        }
        public static void Warn(string messageFormat, params object[] parms)
        {
            try
            {
                var logger = GetLogger();
                logger.WarnFormat(messageFormat, parms);
            }
            catch (Exception ex)
            {
                WriteToDefaultAppLog(ex);
            }
        }

        public static void Warn(string message)
        {
            try
            {
                var logger =  GetLogger();
                logger.Warn(message);
            }
            catch (Exception ex)
            {
                WriteToDefaultAppLog(ex);
            }
        }

        public static void Warn(string message, Exception ex)
        {
            try
            {
                var logger = GetLogger();
                logger.Warn(message, ex);
            }
            catch (Exception e)
            {
                WriteToDefaultAppLog(e);
            }
        }

        public static void Warn(Exception ex)
        {
            try
            {
                var logger = GetLogger();
                logger.Warn(ex);
            }
            catch (Exception e)
            {
                WriteToDefaultAppLog(e);
            }
        }

        public static void Error(string messageFormat, params object[] parms)
        {
            var logger = GetLogger();
            logger.ErrorFormat(messageFormat, parms);
        }

        public static void Error(string message)
        {
            try
            {
                var logger =  GetLogger();
                logger.Error(message);
            }
            catch (Exception ex)
            {
                WriteToDefaultAppLog(ex);
            }
        }

        public static void Error(string message, Exception ex)
        {
            try
            {
                var logger = GetLogger();
                logger.Error(message, ex);
            }
            catch (Exception e)
            {
                WriteToDefaultAppLog(e);
            }
        }

        public static void Error(Exception ex)
        {
            try
            {
                var logger = GetLogger();
                logger.Error(ex);
            }
            catch (Exception e)
            {
                WriteToDefaultAppLog(e);
            }
        }

        /// <summary>
        /// Writes the full exception text (type, message, stack trace and inner exceptions) to the
        /// Windows Application event log, registering the source there first if it doesn't yet
        /// exist. Creating an event source needs administrative rights, and any exception raised
        /// here leaves the caller's catch block and reaches whoever called the logging method.
        /// </summary>
        internal static void WriteToDefaultAppLog(Exception ex)
        {
            if (!EventLog.SourceExists(NLOG_ERROR_SOURCE))
            {
                EventLog.CreateEventSource(NLOG_ERROR_SOURCE, "Application");
            }

            EventLog.WriteEntry(NLOG_ERROR_SOURCE, ex.ToString());
        }

    }
}
