/*
 * Writes migration errors and warnings as text blocks to a pair of files for each run under
 * CommonAppPath\MigrationLogs, and later finds the newest such pair. Configurate has to run first:
 * it picks an unused run name and stores the error and warning paths in static fields that every
 * logging method shares. Error-side methods write to the error path and warning-side methods to
 * the warning path. All of them go through WriteToMigrationLog, which appends the text and can
 * also echo it to the console. GetLatestErrors scans the folder and returns the files of the
 * highest-numbered run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data.AccessMigration
{
    public static class DataMigrationErrorLogger
    {
        private static readonly string ErrorExt = ".txt";
        private static readonly string WarningExt = "_Warning.txt";

        /// <summary>
        /// Both paths stay null until Configurate runs; until then WriteToMigrationLog skips the
        /// file, so messages reach only the console, and only when WriteToConsole is set.
        /// </summary>
        private static string _logFilePath;
        private static string _warningLogFilePath;

        public static bool WriteToConsole = false;

        public static void Configurate(IConfiguration config)
        {
            string LogFolder = GetLogPath(config);

            string associationName = "";
            if (!string.IsNullOrWhiteSpace(config.LocalAssociationName))
            {
                associationName = config.LocalAssociationName;
                // Invalid file-name characters are stripped so the name can sit inside a file
                // name; a blank name leaves the prefix as MigrationLog_ alone.
                foreach (var c in System.IO.Path.GetInvalidFileNameChars())
                {
                    associationName = associationName.Replace(c.ToString(), "");
                }
            }

            var prefix = GetLogFileNamePrefix(associationName);
            var fileName = prefix;
            _logFilePath = Path.Combine(LogFolder, fileName + ErrorExt);
            _warningLogFilePath = Path.Combine(LogFolder, fileName + WarningExt);
            int i = 0;
            // Only the error file decides whether a name is taken. Example: with
            // MigrationLog_X.txt and MigrationLog_X_1.txt present, i stops at 2 and the pair
            // becomes MigrationLog_X_2.txt and MigrationLog_X_2_Warning.txt.
            while (File.Exists(_logFilePath))
            {
                i++;
                fileName = prefix + "_" + i;
                _logFilePath = Path.Combine(LogFolder, fileName + ErrorExt);
                _warningLogFilePath = Path.Combine(LogFolder, fileName + WarningExt);
            }

            // A warning file can exist without its error file, since the two are written
            // independently; deleting it keeps this run's warnings from being appended to an older
            // run's.
            if (File.Exists(_warningLogFilePath))
            {
                File.Delete(_warningLogFilePath);
            }
        }

        public static void LogWarningEntity<T>(T entity, string message) where T : EntityBase
        {
            WriteToMigrationLog(message, true, _warningLogFilePath);
            LogEntityCore<T>(entity, false, _warningLogFilePath);
        }

        public static void LogWarning(string message)
        {
            WriteToMigrationLog(message, true, _warningLogFilePath);
        }

        public static void Log(string message)
        {
            WriteToMigrationLog(message, true, _logFilePath);
        }

        /// <summary>
        /// The full exception text, with its stack trace, is added only when T is not an EntityBase
        /// type; entity properties are dumped in both cases unless entity is null.
        /// </summary>
        public static void LogEntity<T>(T entity, Exception ex)
        {
            LogEntity<T>(entity, ex.Message);
            if (!typeof(EntityBase).IsAssignableFrom(typeof(T)))
            {
                WriteToMigrationLog(ex.ToString(), true, _logFilePath);
            }
        }

        public static void LogEntity<T>(T entity, string message)
        {
            WriteToMigrationLog(message, true, _logFilePath);
            LogEntityCore<T>(entity, false, _logFilePath);
        }

        public static void LogEntity<T>(T entity) where T : EntityBase
        {
            LogEntityCore<T>(entity, true, _logFilePath);
        }

        public static void LogReader<T>(IDataReader reader, Exception ex) where T : EntityBase
        {
            var name = typeof(T).Name;

            if (reader == null || reader.IsClosed)
            {
                WriteToMigrationLog(string.Format("Error importing {0}: Either the data reader was closed or was null", name), true, _logFilePath);
                return;
            }


            var sw = new StringBuilder();
            sw.AppendLine(string.Format("Error importing {0}", name));
            sw.AppendLine(string.Format("Exception: {0}", ex.Message));

            for (int i = 0; i < reader.FieldCount; i++)
            {
                // An unreadable column gets a placeholder line instead of ending the dump, so the
                // later columns are still logged.
                try
                {
                    sw.AppendLine(string.Format("Column {0} {1} :: {2},", i, reader.GetName(i), reader[i]));
                }
                catch (Exception)
                {
                    sw.AppendLine(string.Format("\"Unable to get value for column in position {0}\",", reader.GetName(i)));
                }
            }


            var row = sw.ToString();
            // Drops the last character; the text then no longer ends with a line break, so
            // WriteToMigrationLog adds one.
            row = row.Remove(row.Length - 1);

            WriteToMigrationLog(row, true, _logFilePath);
        }

        /// <summary>
        /// The prefix is built from databaseName without stripping invalid characters, so it
        /// matches Configurate's names only when the name contains none.
        /// </summary>
        public static List<string> GetLatestErrors(string databaseName, IConfiguration config)
        {

            var prefix = GetLogFileNamePrefix(databaseName);

            var LogFolder = GetLogPath(config);
            if (!Directory.Exists(LogFolder)) return new List<string>();

            var fileNames = Directory.GetFiles(LogFolder, prefix + "*.*");
            int? latestNumber = null;
            foreach (var fileName in fileNames)
            {
                var name = Path.GetFileName(fileName);
                if (name != null)
                {
                    var rest = name.Right(name.Length - prefix.Length - 1);

                    string lastPart = null;
                    // Warning names are tested first because they also end in ErrorExt; a file
                    // matching neither extension leaves lastPart null and is skipped.
                    if (rest.EndsWith(WarningExt))
                    {
                        lastPart = rest.Left(rest.Length - WarningExt.Length);
                    }
                    else if (rest.EndsWith(ErrorExt))
                    {
                        lastPart = rest.Left(rest.Length - ErrorExt.Length);
                    }

                    if (!string.IsNullOrWhiteSpace(lastPart))
                    {
                        int number;
                        // Unnumbered names fail to parse and leave latestNumber alone; if none
                        // parse, the unnumbered pair is returned. Example: parsed numbers 1 and 2
                        // give latestNumber 2 and mainName prefix + "_2".
                        if (int.TryParse(lastPart, out number))
                        {
                            if (latestNumber == null || number > latestNumber.Value)
                            {
                                latestNumber = number;
                            }
                        }
                    }
                }
            }

            var files = new List<string>();
            var mainName = prefix;
            if (latestNumber != null)
            {
                mainName += "_" + latestNumber.Value;
            }

            // Only existing files are returned, error file first, so the list holds zero, one or
            // two paths.
            var errorFile = Path.Combine(LogFolder, mainName + ErrorExt);
            if (File.Exists(errorFile))
            {
                files.Add(errorFile);
            }
            var warningFile = Path.Combine(LogFolder, mainName + WarningExt);
            if (File.Exists(warningFile))
            {
                files.Add(warningFile);
            }

            return files;
        }

        /// <summary>
        /// Creates the folder when it is absent, after granting access on its parent, so any caller
        /// may create it as a side effect.
        /// </summary>
        public static string GetLogPath(IConfiguration config)
        {
            var LogFolder = Path.Combine(config.CommonAppPath, "MigrationLogs");
            if (!Directory.Exists(LogFolder))
            {
                DirectoryUtility.GrantAccess(config.CommonAppPath);
                Directory.CreateDirectory(LogFolder);
            }

            return LogFolder;
        }

        /// <summary>
        /// Writes a header with T's name, then a "name :: value" line for each readable public
        /// property of the runtime type, except the names in avoid; a null entity writes nothing.
        /// </summary>
        private static void LogEntityCore<T>(T entity, bool appendLineBefore, string filePath)
        {
            if (entity == null) return;

            var sw = new StringBuilder();

            var avoid = new List<string>();
            avoid.Add("DataNeeded");
            avoid.Add("IsV3Origen");
            avoid.Add("IsSelected");
            avoid.Add("Changed");
            avoid.Add("InDatabase");
            avoid.Add("ValidationMessages");
            avoid.Add("ValidationMessage");
            avoid.Add("StateChanges");
            avoid.Add("TrackAllChanges");
            avoid.Add("DoNotTrackChanges");


            var name = typeof(T).Name;

            sw.AppendLine(string.Format("Error importing {0}", name));
            var properties = entity.GetType().GetProperties();
            foreach (PropertyInfo prop in properties)
            {
                if (!avoid.Contains(prop.Name) && prop.CanRead)
                {
                    // A throwing getter, such as an indexer read with no arguments, logs its
                    // exception message in place of the value, so the remaining properties are
                    // still written.
                    try
                    {
                        var val = prop.GetValue(entity, null);
                        sw.AppendLine(string.Format("{0} :: {1}", prop.Name, val));
                    }
                    catch (Exception ex)
                    {
                        sw.AppendLine(string.Format("{0} :: {1}", prop.Name, ex.Message));
                    }
                }
            }

            WriteToMigrationLog(sw.ToString(), appendLineBefore, filePath);
        }

        /// <summary>
        /// appendLineBefore puts a blank line before the block, and a missing trailing line break
        /// is added so consecutive blocks never run together.
        /// </summary>
        private static void WriteToMigrationLog(string row, bool appendLineBefore, string filePath)
        {
            var text = row;
            if (appendLineBefore)
            {
                text = Environment.NewLine + row;
            }
            if (!row.EndsWith(Environment.NewLine))
            {
                text += Environment.NewLine;
            }

            if (filePath != null)
            {
                File.AppendAllText(filePath, text);
            }
            if (WriteToConsole)
            {
                Console.WriteLine(text);
            }
        }

        private static string GetLogFileNamePrefix(string assoName)
        {
            var fileName = string.Format("MigrationLog_{0}", assoName);
            return fileName;
        }


    }
}
