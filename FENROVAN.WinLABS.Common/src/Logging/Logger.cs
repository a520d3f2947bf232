/*
 * Static front for log4net shared by the whole process. Each Debug, Info, Warn and Error overload
 * returns at once when IsLogging is false, gets the current ILog and writes at its level. Any
 * exception thrown while logging goes to the Windows Application event log instead of reaching the
 * caller. The AdminLog methods are gated by IsAdminLoggingEnabled rather than IsLogging. The
 * ApplicationException overloads log a failure and hand back a FENROVANException for the caller to
 * throw.
 */
using System;
using System.Diagnostics;
using log4net;
using FENROVAN.WinLABS.Common.Exceptions;

namespace FENROVAN.WinLABS.Common.Logging
{
    public static class Logger
    {
        /// <summary>
        /// Event source name for fallback entries; WriteToDefaultAppLog creates it under the
        /// Application log the first time it is missing.
        /// </summary>
        private const string NLOG_ERROR_SOURCE = "WinLabs";
        /// <summary>
        /// One logger for all callers; the most recent SetLogger call decides which log4net logger
        /// every later call writes to.
        /// </summary>
        private static ILog _logger;

        /// <summary>
        /// Master switch read by every level method and every ApplicationException overload; it has
        /// no effect on the AdminLog methods.
        /// </summary>
        public static bool IsLogging = true;
        /// <summary>
        /// Independent switch for the AdminLog methods, so admin entries can be written while
        /// IsLogging is false.
        /// </summary>
        public static bool IsAdminLoggingEnabled = false;
        /// <summary>
        /// When true, an exception that is already an FENROVANException is handed back unchanged and
        /// not logged again, so one failure is logged once as it rises through layers.
        /// </summary>
        public static bool IsTracingStackOnly = false;

        /// <summary>
        /// Changes the logger for all code in the process, not just the caller.
        /// </summary>
        public static void SetLogger(Type callingType)
        {
            _logger = LogManager.GetLogger(callingType);
        }

        /// <summary>
        /// With no logger set, each call asks LogManager for the logger named for this class; that
        /// result is not stored in _logger.
        /// </summary>
        private static ILog GetLogger()
        {
            if (_logger == null)
            {
                var loggerType = typeof(Logger);
                return LogManager.GetLogger(loggerType);
            }

            return _logger;
        }

        public static void Debug(string messageFormat, params object[] parms)
        {
            if (!IsLogging)
                return;

            try
            {
                ILog logger = GetLogger();
                // The format string and arguments are passed to log4net as they are; the
                // formatting is done by log4net, not here.
                logger.DebugFormat(messageFormat, parms);
            }
            catch (Exception ex)
            {
                // The event log receives the exception raised while logging, not the message that
                // was being logged.
                WriteToDefaultAppLog(ex);
            }
        }

        public static void Debug(string message)
        {
            if (!IsLogging)
                return;

            try
            {
                ILog logger = GetLogger();
                logger.Debug(message);
            }
            catch (Exception ex)
            {
                WriteToDefaultAppLog(ex);
            }
        }

        public static void Debug(string message, Exception ex)
        {
            if (!IsLogging)
                return;

            try
            {
                ILog logger = GetLogger();
                logger.Debug(message, ex);
            }
            catch (Exception e)
            {
                WriteToDefaultAppLog(e);
            }
        }

        public static void Debug(Exception ex)
        {
            if (!IsLogging)
                return;

            try
            {
                ILog logger = GetLogger();
                // The exception itself is passed as the message object, and log4net renders it.
                logger.Debug(ex);
            }
            catch (Exception e)
            {
                WriteToDefaultAppLog(e);
            }
        }

        public static void Info(string messageFormat, params object[] parms)
        {
            if (!IsLogging)
                return;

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
            if (!IsLogging)
                return;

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
            if (!IsLogging)
                return;

            try
            {
                ILog logger = GetLogger();
                logger.Info(message, ex);
            }
            catch (Exception e)
            {
                WriteToDefaultAppLog(e);
            }
        }

        public static void Info(Exception ex)
        {
            if (!IsLogging)
                return;

            try
            {
                ILog logger = GetLogger();
                logger.Info(ex);
            }
            catch (Exception e)
            {
                WriteToDefaultAppLog(e);
            }
        }

        public static void Warn(string messageFormat, params object[] parms)
        {
            if (!IsLogging)
                return;

            try
            {
                ILog logger = GetLogger();
                // Same guard, try and fallback pattern as the Debug overloads, at Warn level.
                logger.WarnFormat(messageFormat, parms);
            }
            catch (Exception ex)
            {
                WriteToDefaultAppLog(ex);
            }
        }

        public static void Warn(string message)
        {
            if (!IsLogging)
                return;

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
            if (!IsLogging)
                return;

            try
            {
                ILog logger = GetLogger();
                logger.Warn(message, ex);
            }
            catch (Exception e)
            {
                WriteToDefaultAppLog(e);
            }
        }

        public static void Warn(Exception ex)
        {
            if (!IsLogging)
                return;

            try
            {
                ILog logger = GetLogger();
                logger.Warn(ex);
            }
            catch (Exception e)
            {
                WriteToDefaultAppLog(e);
            }
        }

        public static void Error(string messageFormat, params object[] parms)
        {
            if (!IsLogging)
                return;

            try
            {
                ILog logger = GetLogger();
                // Error-level entries are what the ApplicationException overloads write when
                // IsLogging is true.
                logger.ErrorFormat(messageFormat, parms);
            }
            catch (Exception ex)
            {
                WriteToDefaultAppLog(ex);
            }
        }

        public static void Error(string message)
        {
            if (!IsLogging)
                return;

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
            if (!IsLogging)
                return;

            try
            {
                ILog logger = GetLogger();
                logger.Error(message, ex);
            }
            catch (Exception e)
            {
                WriteToDefaultAppLog(e);
            }
        }

        public static void Error(Exception ex)
        {
            if (!IsLogging)
                return;

            try
            {
                ILog logger = GetLogger();
                logger.Error(ex);
            }
            catch (Exception e)
            {
                WriteToDefaultAppLog(e);
            }
        }


        #region Admin Logging

        public static void SetAdminLogging(bool enableLogging )
        {
            // Same effect as assigning IsAdminLoggingEnabled directly.
            IsAdminLoggingEnabled = enableLogging;
        }

        public static void AdminLogInfo(string message)
        {
            // Checks only the admin switch, so turning IsLogging off does not silence this method.
            if (!IsAdminLoggingEnabled)
                return;

            try
            {
                ILog logger = GetLogger();
                // Admin entries go to the same logger at Info level and cannot be told apart from
                // ordinary Info entries by level.
                logger.Info(message);
            }
            catch (Exception ex)
            {
                WriteToDefaultAppLog(ex);
            }
        }

        public static void AdminLogInfo(string messageFormat, params object[] parms)
        {

            // Formatting runs here, outside any try and before the admin check, so a format string
            // with more placeholders than arguments throws FormatException to the caller even when
            // admin logging is off.
            var message = string.Format(messageFormat, parms);

            AdminLogInfo(message);
        }

        public static void AdminLogError(Exception ex)
        {
            if (!IsAdminLoggingEnabled)
                return;

            try
            {
                ILog logger = GetLogger();
                // Writes at Error level, gated only by the admin switch.
                logger.Error(ex);
            }
            catch (Exception e)
            {
                WriteToDefaultAppLog(e);
            }
        }


        #endregion

        /// <summary>
        /// Logs the error and returns an application (NON-System) exception for it.
        /// </summary>
        public static FENROVANException ApplicationException(string messageFormat, params object[] parms)
        {
            // With logging off, the exception is built and nothing is written.
            if (!IsLogging)
                return new FENROVANException(  messageFormat, parms);
            
            // Logs with the same format and arguments that are then given to the exception.
            Error(messageFormat, parms);
            return new FENROVANException(  messageFormat, parms);
        }

        public static FENROVANException ApplicationException(Exception ex, string messageFormat, params object[] parms)
        {
            // With logging off, the exception is always wrapped, even an FENROVANException and even
            // when IsTracingStackOnly is set.
            if (!IsLogging)
                return new FENROVANException(  messageFormat, ex, parms);


            // With IsTracingStackOnly false, even a FENROVANException is logged again and wrapped
            // in a new one.
            if (ex is FENROVANException && IsTracingStackOnly)
                return  ex as FENROVANException;


            // Formats the message from its arguments and passes ex as the exception to log.
            Error(string.Format(messageFormat, parms), ex);
            // The new exception gets the unformatted format string, ex and the arguments.
            return new FENROVANException( messageFormat, ex, parms);
        }

        public static FENROVANException ApplicationException(Exception ex )
        {
            // Same order of checks as the overload above: logging off, then pass-through, then log
            // and wrap.
            if (!IsLogging)
                return new FENROVANException( ex);

            if (ex is FENROVANException && IsTracingStackOnly)
                return ex as FENROVANException;

            Error( ex);
            return new FENROVANException(ex);
        }


        public static FENROVANException ApplicationException(string message, Exception ex)
        {
            if (!IsLogging)
                return new FENROVANException( message, ex);

            if (ex is FENROVANException && IsTracingStackOnly)
                return ex as FENROVANException;

            // Logs the plain message with ex attached before wrapping them together.
            Error(message, ex);
            return new FENROVANException( message, ex);
        }

        /// <summary>
        /// Fallback used when log4net fails. Creating an event source usually needs administrative
        /// rights, and nothing here catches exceptions, so a failure here reaches the caller of the
        /// logging method.
        /// </summary>
        internal static void WriteToDefaultAppLog(Exception ex)
        {
            if (!EventLog.SourceExists(NLOG_ERROR_SOURCE))
            {
                EventLog.CreateEventSource(NLOG_ERROR_SOURCE, "Application");
            }

            // ex.ToString() carries the type, message and stack trace; the entry is written with
            // the default Information type.
            EventLog.WriteEntry(NLOG_ERROR_SOURCE, ex.ToString());
        }
    }
}
