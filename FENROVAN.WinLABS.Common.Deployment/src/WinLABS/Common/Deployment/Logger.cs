/*
 * Wraps one lazily fetched log4net logger behind static Info, Warn and Error overloads. All but
 * the formatted Error overload catch any exception raised while logging and write it to the
 * Windows Application event log instead, so a logging failure does not reach the caller. Configure
 * replaces the root appenders with a single rolling file appender writing install.log.txt. It must
 * be called explicitly, since the static constructor does not reach it. Until then output follows
 * whatever log4net configuration is otherwise in place.
 */
using System;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace FENROVAN.WinLABS.Common.Deployment
    {
    public static class Logger
        {
        /// <summary>
        /// Event log source name used by WriteToDefaultAppLog.
        /// </summary>
        private const string NLOG_ERROR_SOURCE = "WinLabs";
        private static bool _isConfigured;

        private static ILog _logger;

        static Logger()
            {
            _isConfigured = false;

            if (_isConfigured)
                {
                Configure();
                _isConfigured = true;
                }
            }

        /// <summary>
        /// Replaces the root logger's output with one size-rolled file; safe to repeat because
        /// existing appenders are removed first.
        /// </summary>
        public static void Configure()
            {
            Hierarchy hierarchy = (Hierarchy) LogManager.GetRepository();
            // Clearing first keeps a second call from leaving an older appender that would
            // duplicate every message.
            hierarchy.Root.RemoveAllAppenders();
            RollingFileAppender fileAppender = new RollingFileAppender();
            hierarchy.Root.AddAppender(fileAppender);
            PatternLayout patternLayout = new PatternLayout {ConversionPattern = "%date [%thread] %level %logger - %message%newline%exception"};
            fileAppender.Layout = patternLayout;
            fileAppender.File = "install.log.txt";
            fileAppender.AppendToFile = true;
            // Rolls by size: once install.log.txt reaches 10MB it is renamed to a numbered backup
            // and at most five backups are kept.
            fileAppender.RollingStyle = RollingFileAppender.RollingMode.Size;
            fileAppender.MaxSizeRollBackups = 5;
            fileAppender.MaximumFileSize = "10MB";
            fileAppender.StaticLogFileName = true;
            // log4net applies the appender's settings only when ActivateOptions is called, so this
            // must follow all the property assignments.
            fileAppender.ActivateOptions();

            hierarchy.Configured = true;

            BasicConfigurator.Configure(fileAppender);
            }

        /// <summary>
        /// Caches the logger on first use; log4net hands back the same logger for the same name, so
        /// a race here only repeats the lookup.
        /// </summary>
        private static ILog GetLogger()
            {
            if (_logger == null)
                {
                _logger = LogManager.GetLogger(typeof (Logger));
                }

            return _logger;
            }

        public static void Info(string messageFormat, params object[] parms)
            {
            try
                {
                ILog logger = GetLogger();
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
                ILog logger = GetLogger();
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
                ILog logger = GetLogger();
                logger.Info(message, ex);
                }
            catch (Exception oex)
                {
                WriteToDefaultAppLog(oex);
                }
            }

        public static void Info(Exception ex)
            {
            try
                {
                ILog logger = GetLogger();
                logger.Info(ex);
                }
            catch (Exception oex)
                {
                WriteToDefaultAppLog(oex);
                }
            }

        public static void Warn(string messageFormat, params object[] parms)
            {
            try
                {
                ILog logger = GetLogger();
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
                ILog logger = GetLogger();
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
                ILog logger = GetLogger();
                logger.Warn(message, ex);
                }
            catch (Exception oex)
                {
                WriteToDefaultAppLog(oex);
                }
            }

        public static void Warn(Exception ex)
            {
            try
                {
                ILog logger = GetLogger();
                logger.Warn(ex);
                }
            catch (Exception oex)
                {
                WriteToDefaultAppLog(oex);
                }
            }

        /// <summary>
        /// Unlike the other overloads, an exception thrown while logging here reaches the caller.
        /// </summary>
        public static void Error(string messageFormat, params object[] parms)
            {
            ILog logger = GetLogger();
            logger.ErrorFormat(messageFormat, parms);
            }

        public static void Error(string message)
            {
            try
                {
                ILog logger = GetLogger();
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
                ILog logger = GetLogger();
                logger.Error(message, ex);
                }
            catch (Exception oex)
                {
                WriteToDefaultAppLog(oex);
                }
            }

        public static void Error(Exception ex)
            {
            try
                {
                ILog logger = GetLogger();
                logger.Error(ex);
                }
            catch (Exception oex)
                {
                WriteToDefaultAppLog(oex);
                }
            }

        /// <summary>
        /// Reports a logging failure through the Windows event log; any exception thrown here, such
        /// as lacking rights to create the source, propagates out of the calling log method.
        /// </summary>
        internal static void WriteToDefaultAppLog(Exception ex)
            {
            // Let's see if the event log has been created previously, if not we first create it
            if (!System.Diagnostics.EventLog.SourceExists(NLOG_ERROR_SOURCE))
                System.Diagnostics.EventLog.CreateEventSource(NLOG_ERROR_SOURCE, "Application");

            // Lets write an entry to the event log so that we know about problems with the logging
            System.Diagnostics.EventLog.WriteEntry(NLOG_ERROR_SOURCE, ex.ToString());
            }
        }
    }
