/*
 * Brings SQL Server databases up to the running code's version by executing script files whose
 * names are version numbers. GetDatabase reads every user database's dbo.Version row in one server
 * batch and returns the requested one. GetScriptFiles keeps the files above that database's
 * version and at or below CodeVersion, sorted by version. Run or RunWithoutErrorHandler then
 * executes them on one connection inside transaction scopes. After each script the version is
 * written to the database and to the in-memory Database, so the same ShouldRun test skips anything
 * already applied.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Transactions;
using FENROVAN.WinLABS.Common.Deployment;

namespace FENROVAN.Deployment
    {
    public class ScriptUpdater
        {
        public static readonly string ScriptDirectory = "Scripts";
        public readonly string ScriptPath;
        /// <summary>
        /// Upper bound for scripts: a file whose version is above this is never run.
        /// </summary>
        public readonly Version CodeVersion;

        public ScriptUpdater()
            {
            var baseDir = AppDomain.CurrentDomain.BaseDirectory;
            ScriptPath = Path.Combine(baseDir, ScriptDirectory);

            // GetCallingAssembly is the assembly whose code called this constructor, so
            // CodeVersion is that assembly's version rather than this library's.
            var assemblyName = System.Reflection.Assembly.GetCallingAssembly().GetName();
            CodeVersion = assemblyName.Version;
            
            
            Logger.Info("Assembly name: {0}", assemblyName.Name);
            Logger.Info("Code version: {0}", CodeVersion);
            
            FailedDatabases = new List<string>();
            }
        
        /// <summary>
        /// Lets callers supply the script folder and code version directly instead of deriving them
        /// from the base directory and the calling assembly.
        /// </summary>
        public ScriptUpdater(string scriptPath, Version codeVersion)
            {
            ScriptPath = scriptPath;
            FailedDatabases = new List<string>();
            CodeVersion = codeVersion;
            }

        /// <summary>
        /// RunCore appends a database name here each time a run ends in Error; nothing here clears
        /// it, so names pile up across runs on one instance.
        /// </summary>
        public List<string> FailedDatabases { get; set; }

        /// <summary>
        /// Success and Error come back from execution; the two NotExecuted values are only passed
        /// to LogStatus by ShouldRun.
        /// </summary>
        private enum ScriptExecutionStatus
            {
            Success,
            Error,
            NotExecutedGreaterThanCodeVersion,
            NotExecutedLessThanSQLVersion
            }

        /// <summary>
        /// Looks up dbName, including the two databases GetDatabases can exclude, and runs every
        /// qualifying script with errors rethrown, so this returns only after all scripts
        /// succeeded.
        /// </summary>
        public Version RunWithoutErrorHandler(string connectionString, string dbName)
            {
            var builder = new SqlConnectionStringBuilder(connectionString);
            var db = GetDatabase(dbName, false, builder);
            var scripts = GetScriptFiles(db);
            RunCore(connectionString, db, true, scripts, true);

            if (scripts.Count > 0)
                {
                // GetScriptFiles returns the scripts in ascending version order, so the last one
                // is the newest.
                string lastScriptVersion = Path.GetFileNameWithoutExtension(scripts.Last());
                Version newVersion;
                if (Version.TryParse(lastScriptVersion, out newVersion))
                    {
                    return newVersion;
                    }
                }

            // Null means no script qualified, so the database was left as it was.
            return null;
            }

        /// <summary>
        /// Swallows script errors: a failure returns false and adds database.Name to
        /// FailedDatabases instead of throwing.
        /// </summary>
        public bool Run(string connectionString, Database database, List<string> scripts)
            {
            return RunCore(connectionString, database, false, scripts, true);
            }

        /// <summary>
        /// Runs one script on an already opened connection against the database named by its
        /// InitialCatalog; errors are rethrown and the status is discarded.
        /// </summary>
        public void ExecuteScript(string sqlText, SqlConnection con, string scriptVersion)
            {
            var builder = new SqlConnectionStringBuilder(con.ConnectionString);
            Logger.Info("New Database version: {0}, Database: {1}", scriptVersion, builder.InitialCatalog);

            ExecuteScript(sqlText, con, builder.InitialCatalog, scriptVersion, true);
            }

        /// <summary>
        /// Passes true, so the two databases named in GetDatabases are never found here; returns
        /// null when the name is absent or the listing query failed.
        /// </summary>
        public Database GetDatabase(string dbName, string connectionString)
            {
            var builder = new SqlConnectionStringBuilder(connectionString);
            return GetDatabase(dbName, true, builder);
            }

        /// <summary>
        /// Every file in ScriptPath is considered whatever its extension, so each file name without
        /// extension must parse as a Version or ShouldRun throws.
        /// </summary>
        public List<string> GetScriptFiles(Database database)
            {
            Logger.Info("Getting scripts from {0}", ScriptPath);
            var files = Directory.GetFiles(ScriptPath).ToList();
            Logger.Info("Scripts count: {0}", files.Count);
            var scriptsToRun = new List<string>();

            foreach (var file in files)
                {
                // ShouldRun also logs why each skipped file was left out.
                if (ShouldRun(CodeVersion, database, file))
                    {
                    scriptsToRun.Add(file);
                    }
                }

            Logger.Info("Scripts to run count: {0}", scriptsToRun.Count);
            // Version order, not the folder's (lexical or none), or 1.10 would run before 1.9 and
            // 1.9 would then be skipped as below the database's version.
            return scriptsToRun.OrderBy(file => Version.Parse(Path.GetFileNameWithoutExtension(file))).ToList();
            }

        /// <summary>
        /// Works on its own copy of the connection string with MultipleActiveResultSets switched
        /// on, and turns an Error status into a false result plus a FailedDatabases entry.
        /// </summary>
        private bool RunCore(string connectionString, Database database, bool raiseErrors, List<string> scripts, bool useTransactionForAll)
            {
            var builder = new SqlConnectionStringBuilder(connectionString);
            builder.MultipleActiveResultSets = true;
            var status = ExecuteScripts(scripts, CodeVersion, database, builder, raiseErrors, useTransactionForAll);

            // Error only reaches here when raiseErrors is false; otherwise the exception has
            // already propagated.
            if (status == ScriptExecutionStatus.Error)
                {
                FailedDatabases.Add(database.Name);
                return false;
                }

            return true;
            }

        /// <summary>
        /// Opens one connection to database.Name and runs the scripts in list order, either all in
        /// one transaction or each in its own, stopping at the first failed script.
        /// </summary>
        private ScriptExecutionStatus ExecuteScripts(List<string> scriptsToRun, Version codeVersion, Database database, SqlConnectionStringBuilder builder, bool raiseErrors, bool useTransactionForAll)
            {
            // This changes the builder passed in, so its InitialCatalog stays set to database.Name
            // afterwards.
            builder.InitialCatalog = database.Name;
            var newConnectionString = builder.ConnectionString;

            using (var con = new SqlConnection(newConnectionString))
                {
                try
                    {
                    // Null when useTransactionForAll is false; the connection is opened inside
                    // this scope so that, when there is a scope, SqlClient enlists it in that
                    // ambient transaction.
                    using (var transaction = CreateTransactionScope(useTransactionForAll))
                        {
                        con.Open();

                        foreach (var scriptFile in scriptsToRun)
                            {
                            // Checked again because database.VersionNumber moves forward after
                            // each script; for example once 1.2.sql has run, a second file also
                            // named 1.2 with another extension is skipped.
                            if (ShouldRun(codeVersion, database, scriptFile))
                                {
                                var scriptVersion = Path.GetFileNameWithoutExtension(scriptFile);
                                var script = File.ReadAllText(scriptFile);
                                if (!useTransactionForAll)
                                    {
                                    database.VersionNumber = scriptVersion;
                                    }

                                ScriptExecutionStatus status;
                                // At most one of the two scopes exists: this inner one is created
                                // only when there is no outer one.
                                using (var localTrans = CreateTransactionScope(!useTransactionForAll))
                                    {
                                    status = ExecuteScript(script, con, database.Name, scriptVersion, raiseErrors);
                                    if (localTrans != null)
                                        {
                                        localTrans.Complete();
                                        }
                                    }

                                // Keeps the in-memory version in step with the Version table,
                                // which ShouldRun compares against for the next file.
                                database.VersionNumber = scriptVersion;

                                LogStatus(status, scriptVersion);
                                if (status == ScriptExecutionStatus.Error)
                                    {
                                    Logger.Info("returning after error");
                                    // Returning here skips the outer Complete, so disposing the
                                    // outer scope rolls back every script of this run, including
                                    // their Version table updates.
                                    return status;
                                    }
                                }
                            }

                        if (transaction != null)
                            {
                            // Completing before disposal commits all scripts and version updates
                            // together; without it they are rolled back.
                            transaction.Complete();
                            }

                        Logger.Info("Transaction completed");
                        }
                    }
                catch (Exception ex)
                    {
                    Logger.Error("Error executing sql scripts for update", ex);
                    if (raiseErrors)
                        {
                        throw;
                        }
                    return ScriptExecutionStatus.Error;
                    }
                }

            return ScriptExecutionStatus.Success;
            }

        /// <summary>
        /// Returns null when no scope is wanted; a using block on null is allowed, which is why
        /// callers check for null only before Complete.
        /// </summary>
        private static TransactionScope CreateTransactionScope(bool useTransactionForAll)
            {
            TransactionScope  transaction = null;
            if (useTransactionForAll)
                {
                transaction = new TransactionScope();
                }
            return transaction;
            }

        /// <summary>
        /// A script runs only when database version &lt; script version &lt;= code version. Example
        /// with code 2.1 and database 2.0: 1.9 and 2.0 are skipped, 2.0.1 and 2.1 run, 2.2 is
        /// skipped.
        /// </summary>
        private bool ShouldRun(Version codeVersion, Database database, string script)
            {
            var scriptVersion = Path.GetFileNameWithoutExtension(script);
            // A file named only ".sql" has an empty name without extension and stops the whole
            // listing with this exception.
            if (string.IsNullOrWhiteSpace(scriptVersion))
                {
                throw new Exception("Empty script name");
                }

            var versionToRun = Version.Parse(scriptVersion);
            if (versionToRun > codeVersion)
                {
                LogStatus(ScriptExecutionStatus.NotExecutedGreaterThanCodeVersion, scriptVersion);
                return false;
                }

            // When the database version did not parse, database.Version is null and Version's <=
            // against null is false, so every script up to the code version runs.
            if (versionToRun <= database.Version)
                {
                LogStatus(ScriptExecutionStatus.NotExecutedLessThanSQLVersion, scriptVersion);
                return false;
                }

            return true;
            }

        private void LogStatus(ScriptExecutionStatus status, string scriptVersion)
            {
            switch (status)
                {
                case ScriptExecutionStatus.Success:
                    Logger.Info("Script {0} executed", scriptVersion);
                    break;
                case ScriptExecutionStatus.Error:
                    Logger.Info("Script {0} execution had an error", scriptVersion);
                    break;
                case ScriptExecutionStatus.NotExecutedLessThanSQLVersion:
                    Logger.Info("Script {0} was not executed because it was less than the current database version", scriptVersion);
                    break;
                case ScriptExecutionStatus.NotExecutedGreaterThanCodeVersion:
                    Logger.Info("Script {0} was not executed because it was greater than the code version", scriptVersion);
                    break;
                }
            }

        /// <summary>
        /// Runs sqlText as batches split at GO lines, then stamps scriptVersion into the database's
        /// Version table on the same connection.
        /// </summary>
        private ScriptExecutionStatus ExecuteScript(string sqlText, SqlConnection con, string dbName, string scriptVersion, bool raiseErrors)
            {
            try
                {
                if (!string.IsNullOrWhiteSpace(sqlText))
                    {
                    string sql = string.Empty;
                    using (SqlCommand sqlCommand = con.CreateCommand())
                        {
                        // Batches are built line by line because GO is a client-side separator
                        // that SQL Server does not accept inside a command.
                        foreach (string line in sqlText.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
                            {
                            // Case and surrounding spaces are ignored, so "go" and "  Go  " split,
                            // but "GO 5" or GO followed by a comment stays in the batch text.
                            if (line.ToUpperInvariant().Trim() == @"GO")
                                {
                                // Consecutive GO lines or a GO on the first line produce no empty
                                // command.
                                if (!string.IsNullOrEmpty(sql))
                                    {
                                    sqlCommand.CommandText = sql;
                                    sqlCommand.ExecuteNonQuery();
                                    sql = string.Empty;
                                    }
                                }
                            else
                                {
                                // Lines are rejoined with the platform line break, so the text a
                                // batch executes keeps its line structure.
                                sql += line + Environment.NewLine;
                                }
                            }
                        }

                    // Runs whatever follows the last GO, or the whole text when it has no GO.
                    using (SqlCommand sqlCommand = con.CreateCommand())
                        {
                        if (!string.IsNullOrWhiteSpace(sql))
                            {
                            sqlCommand.CommandText = sql;
                            sqlCommand.ExecuteNonQuery();
                            }
                        }
                    }

                // Has no WHERE, so every row of the Version table is set; it also runs when the
                // script text is empty, so an empty file still moves the version forward.
                var updateVersionSql = "UPDATE Version SET VersionNumber = @versionNumber";

                using (var updateVersion = con.CreateCommand())
                    {
                    updateVersion.CommandText = updateVersionSql;
                    updateVersion.Parameters.AddWithValue("@versionNumber", scriptVersion ?? string.Empty);
                    updateVersion.ExecuteNonQuery();
                    }
                }
            catch (Exception ex)
                {
                Logger.Error("Error executing script version: {0}, on: {1}", scriptVersion, dbName);
                Logger.Error(ex);
                if (raiseErrors)
                    {
                    throw;
                    }
                return ScriptExecutionStatus.Error;
                }

            return ScriptExecutionStatus.Success;
            }

        /// <summary>
        /// Lists the server's databases on a short-lived connection and picks dbName; an open
        /// failure throws, a query failure yields null.
        /// </summary>
        private Database GetDatabase(string dbName, bool excludeEmpty, SqlConnectionStringBuilder builder)
            {
            var dbs = new List<Database>();

            var con = new SqlConnection(builder.ConnectionString);

            try
                {
                try
                    {
                    con.Open();
                    }
                catch (Exception ex)
                    {
                    throw new Exception("Failed to open the Master DB Connection", ex);
                    }

                // A query error is only logged, leaving dbs empty, so the caller just sees null.
                try
                    {
                    dbs = GetDatabases(con, excludeEmpty);
                    }
                catch ( Exception ex)
                    {
                    Logger.Error("Error trying to get databses for sql update", ex);
                    }

                }
            finally
                {
                con.Dispose();
                }


            Logger.Info("Database count: {0}", dbs.Count);

            // Exact, case-sensitive match; if a database has two rows at its highest version, the
            // first one read wins.
            var database = dbs.FirstOrDefault(x => x.Name == dbName);

            if (database == null)
                {
                return null;
                }

            Logger.Info("Database version: {0}, Database: {1}", database.Version, database.Name);

            return database;
            }

        /// <summary>
        /// Returns one Database per readable row of each user database's dbo.Version table, reduced
        /// to the rows at that database's highest version.
        /// </summary>
        private List<Database> GetDatabases(SqlConnection con, bool excludeEmpty)
            {
            // database_id above 4 leaves out the four system databases (master, tempdb, model,
            // msdb).
            var sql = @"Declare @table table (Name varchar(max), DbId int, CreateDate datetime, RowNum int IDENTITY(1,1))

                                INSERT INTO @table

                                SELECT name as Name, database_id as DbId, create_date as CreateDate 
        FROM sys.databases WHERE database_id > 4 ";

            // Drops the two named databases when excludeEmpty is true.
            if (excludeEmpty)
                {
                sql += "AND name NOT IN ('WinLABS', 'FENROVAN.WinLabs.Database'); ";
                }

            // Loops over the listed databases by RowNum and copies each one's dbo.Version rows
            // into #versionInfo tagged with that RowNum; databases without that table or without
            // access fail inside TRY and are skipped, and the join keeps only databases that
            // returned rows.
            sql += @"
                                DECLARE @dbName varchar(max)

                                DECLARE @i int

                                DECLARE @Max int

                                SET @i = 1

                                SET @Max = (SELECT MAX(RowNum) FROM @table)

	                                DECLARE @dbID int

	                                CREATE TABLE #versionInfo (VersionNumber varchar(max), Status nvarchar(1), DatabaseLock bit, RowNum int)

                                WHILE(@i <= @Max)
                                BEGIN

	                                DECLARE @sql nvarchar(4000)
	                                SET @dbName = (SELECT Name FROM @table WHERE RowNum = @i)
	 
	                                BEGIN TRY
	                                SET @sql = 'INSERT INTO #versionInfo SELECT VersionNumber, Status, DatabaseLock, ' + CAST(@i AS nvarchar(10)) + ' FROM [' + @dbName + '].dbo.Version' 
	                                 exec sp_executesql  @sql
	                                 END TRY
	                                 BEGIN CATCH
	                                 END CATCH
 
                                 SET @i = @i + 1
                                END

                                SELECT db.DbId, Name, CreateDate, VersionNumber, Status, DatabaseLock
                                FROM #versionInfo v 
                                INNER JOIN @table db
                                ON v.RowNum = db.RowNum

                                DROP TABLE #versionInfo";

            var dbs = new List<Database>();

            var sqlComm = con.CreateCommand();
            sqlComm.Connection = con;
            sqlComm.CommandText = sql;

            using (var reader = sqlComm.ExecuteReader())
                {
                while (reader.Read())
                    {
                    // A row that fails to convert, for example with a NULL DatabaseLock, is
                    // dropped without logging.
                    try
                        {
                        var db = new Database();
                        db.Id = Convert.ToInt32(reader["DbId"]);
                        db.Name = reader["Name"].ToString();
                        db.CreateDate = reader["CreateDate"].ToString();
                        db.VersionNumber = reader["VersionNumber"].ToString();
                        db.Status = reader["Status"].ToString();
                        db.DatabaseLock = Convert.ToBoolean(reader["DatabaseLock"]);
                        dbs.Add(db);
                        }
                    catch
                        {
                        }
                    }
                }
            // Per database name, keeps only rows whose parsed version equals the group's highest;
            // rows that do not parse are dropped. Example: rows "1.2", "1.10" and "x" give 1.2,
            // 1.10 and null, Max skips the null, so only the 1.10 row remains.
            return dbs.GroupBy(s => s.Name).Select(g => new { Key = g.Key, DB = g.Where(x => x.Version != null && x.Version == g.Max(s => s.Version)) }).SelectMany(x=>x.DB).ToList();
            }
        }
    }
