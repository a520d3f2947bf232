/*
 * Administers SQL Server databases for WinLABS through the shared DataProvider base: it lists
 * candidate databases with their version rows, and it creates, attaches, detaches, deletes,
 * renames, backs up, restores and shrinks them. Most commands are built as text. Where a caller's
 * name or value goes into that text, it first passes through GetBracketedAssociationName or
 * EscapeIdentifier for identifiers, or EscapeLiteral for string literals. DetachDatabase and
 * DeleteDatabase put the database in single-user mode first. BackupDatabase (when asked) and
 * RestoreDatabase return it to multi-user afterwards. Backup and restore run through
 * ExecuteWithExtendedTimeout, while other calls use the base class's ExecuteNonQuery,
 * ExecuteScalar, Get and GetList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using FENROVAN.Common.Data;
using FENROVAN.Common.Entities;
using FENROVAN.WinLABS.Entities;
using System.Data.Common;
using FENROVAN.WinLABS.Common.Logging;
using System.Data.SqlClient;

namespace FENROVAN.WinLABS.Data
{
    /// <summary>
    /// Server-level database operations, typed on the Database entity that Get and Get(id) return.
    /// </summary>
    public class DatabaseProvider : DataProvider<DatabaseProvider, Database>
    {
        public DatabaseProvider()
        {

        }

        /// <summary>
        /// Points the provider at an explicit connection string and provider, and clears
        /// ConnectionStringName so the name is not used to find the connection.
        /// </summary>
        public DatabaseProvider(string connectionString, string providerName = "System.Data.SqlClient")
        {
            ConnectionString = connectionString;
            ProviderName = providerName;
            ConnectionStringName = "";
        }

        #region SqlCmds
        public Database Get(int id)
        {
            // Setup variables
            string cmdText = @"usp_Database_SelectById";
            // The stored procedure receives the id as an Int32 input parameter named @ID.
            List<DbParameter> parameters = new List<DbParameter>() { ProviderFactory.CreateParameter().SetParameter("@ID", DbType.Int32, ParameterDirection.Input, id) };
            var entity = Get<Database>(cmdText, parameters);
            return entity;
        }

        /// <summary>
        /// Builds one batch that lists user databases (database_id above 4 skips master, tempdb,
        /// model and msdb, and the WinLABS database is excluded by name). A database counts as
        /// single-mode when it is SINGLE_USER or holds a granted U lock at database level.
        /// Non-single-mode databases without a dbo.Version table are deleted from the list by
        /// dynamic SQL that quotes each name with REPLACE and QUOTENAME. Every dbo.Version row of
        /// the rest is copied in, and the RIGHT OUTER JOIN keeps databases that have no version
        /// rows, such as single-mode ones, with null version columns.
        /// </summary>
        public List<Database> Get()
        {
            //Setup Variables
            string cmdText = @" 
		if OBJECT_ID('tempdb..#table') is not null BEGIN
			DROP TABLE #table
		END
		if OBJECT_ID('tempdb..##versionInfo') is not null BEGIN
			DROP TABLE #versionInfo
		END

        -- Create Full list of Dbs
        CREATE TABLE #table ([DbId] int,RowNum int IDENTITY(1,1), Name varchar(max), CreateDate datetime, IsSingleMode bit )
        INSERT INTO #table 
	        SELECT database_id as [DbId], name as Name, Create_date as CreateDate,
			       CASE WHEN user_access_desc = 'SINGLE_USER' THEN 1 
				        WHEN Exists(select l.resource_type 
									from			sys.dm_tran_locks l  
									where l.resource_database_id = db_id(name) AND l.request_mode = 'U' AND l.request_status = 'GRANT' and l.resource_type = 'DATABASE') THEN 1 
				        ELSE 0 END as IsSingleMode
	        FROM sys.databases 
	        WHERE database_id > 4 AND name != 'WinLABS';

        -- Remove DBs without the WinLABS schema --
        DECLARE @DeleteSql nvarchar(max)
        SET @DeleteSql = '
		DECLARE @IsSingleUser bit 
		DECLARE @CanDelete bit '
        SELECT @DeleteSql = @DeleteSql + '
		        -- 
				SET @IsSingleUser = 0
				SET @CanDelete = 0
				SELECT @IsSingleUser = 1
				WHERE (SELECT TOP 1 IsSingleMode 
					   FROM #table 
					   WHERE   Name = ''' + REPLACE(Name, '''', '''''') + ''') = 1 

		        IF (@IsSingleUser = 0) BEGIN 
				 
					SELECT @CanDelete = 1
					WHERE NOT EXISTS(
							SELECT 1 as IsWinLABS
							FROM ' + QUOTENAME(Name) + '.INFORMATION_SCHEMA.TABLES 
							WHERE TABLE_SCHEMA = ''dbo'' AND  TABLE_NAME = ''Version'')
							
					IF (@CanDelete = 1) BEGIN 
						DELETE FROM #table 
						WHERE   Name = ''' + REPLACE(Name, '''', '''''') + ''' 
					END 
		        END '
        FROM #table  
		  
        exec sp_executesql  @DeleteSql
		 
        DECLARE @dbName varchar(max) 
        DECLARE @IsSingleMode bit
        DECLARE @i int 
        DECLARE @Max int

        SET @i = 1 
        SET @Max = (SELECT MAX(RowNum) FROM #table)

        DECLARE @dbID int
		
        CREATE TABLE #versionInfo (VersionNumber varchar(max), Status nvarchar(1), DatabaseLock bit, RowNum int) 
        WHILE(@i <= @Max)
        BEGIN

	        DECLARE @sql nvarchar(max)
	        SELECT @dbName = Name, @IsSingleMode = IsSingleMode
	        FROM #table 
	        WHERE RowNum = @i

	        IF (@IsSingleMode = 0) BEGIN 
		        SET @sql = '
			        INSERT INTO #versionInfo 
			        SELECT VersionNumber, Status, DatabaseLock, ' + CAST(@i AS nvarchar(10)) + ' 
			        FROM ' + QUOTENAME(@dbName) + '.dbo.Version '
		        exec sp_executesql  @sql
	        END 
	     
            SET @i = @i + 1
        END

        SELECT db.DbId, Name, CreateDate, VersionNumber, Status, DatabaseLock, db.IsSingleMode
        FROM #versionInfo v RIGHT OUTER JOIN #table db ON v.RowNum = db.RowNum

        DROP TABLE #versionInfo
        DROP TABLE #table";

            // The batch can return several rows for one database, one per row of its Version
            // table.
            var entities = GetList<Database>(cmdText);
            // Keeps one row per name, the first whose Version equals the group's highest. For
            // example, rows for "Alpha" with versions 3 and 5 collapse to the row with 5.
            var entities_filtered = (from e in entities
                                     group e by e.Name into g
                                     select g.First(x => x.Version == g.Max(s => s.Version))).ToList();

            return entities_filtered;
        }
        
        /// <summary>
        /// Returns true whenever the command completes; any error from ExecuteNonQuery propagates
        /// to the caller rather than becoming false.
        /// </summary>
        public bool CreateDatabase(string associationName, string filePath)
        {
            string commandText = GetDatabaseCreationCommandText(associationName, filePath);

            ExecuteNonQuery(commandText);

            return true;
        }

        private string GetDatabaseCreationCommandText(string associationName, string filePath)
        {
            // The table name should be cleansed of all spaces
            string cleanAssociationName = associationName.Replace(" ", "");
            // The physical file names keep the spaces of associationName; only the logical names
            // use the space-free form. For "North Lanes" the files are "North Lanes.mdf" and
            // "North Lanes.ldf", while the logical names are NorthLanes_data and NorthLanes_log.
            string pathToMdf = System.IO.Path.Combine(filePath, associationName + ".mdf");
            string pathToLdf = System.IO.Path.Combine(filePath, associationName + ".ldf");

            // The logical names become "<name>_data" and "<name>_log". RenameLogicalFile adds "_log"
            // to the name it is given and RestoreDatabase puts "_log" in place of the data name's
            // "_data", so changing these suffixes breaks them.
            var fullCleanDbName = EscapeIdentifier(cleanAssociationName) 
                                  + "_data], FILENAME = '" 
                                  + EscapeLiteral(pathToMdf) + "', SIZE = 2GB, MAXSIZE = 10GB, FILEGROWTH = 10%) LOG ON (NAME = [" 
                                  + EscapeIdentifier(cleanAssociationName) 
                                  + "_log], FILENAME = '" 
                                  + EscapeLiteral(pathToLdf) 
                                  + "', SIZE = 1MB, MAXSIZE = 100MB, FILEGROWTH = 10%);";
            // The full statement creates a 2 GB data file that grows 10% up to 10 GB, and a 1 MB
            // log that grows 10% up to 100 MB.
            string commandText = "CREATE DATABASE " 
                                  + GetBracketedAssociationName(associationName) 
                                  + " ON PRIMARY (NAME = [" 
                                  + fullCleanDbName;

            return commandText;
        }

        public bool AttachDatabase(string associationName, string mdfFilePath, string ldfFilePath)
        {
            string commandText = GetDatabaseAttachCommandText(associationName, mdfFilePath, ldfFilePath);
            
            ExecuteNonQuery(commandText);

            return true;
        }

        private string GetDatabaseAttachCommandText(string associationName, string databaseFile, string logFile)
        {
            // Attaches existing data and log files under the given name; the paths are escaped as
            // string literals.
            string commandText = "CREATE DATABASE " + GetBracketedAssociationName(associationName) + " ON " +
                " (FILENAME = '" + EscapeLiteral(databaseFile) + "'), " +
                "(FILENAME = '" + EscapeLiteral(logFile) + "')" +
                "FOR ATTACH;";
            return commandText;
        }

        /// <summary>
        /// Single-user mode is set before detaching. If the detach fails, the database is put back
        /// to multi-user and the original exception is rethrown, so a failed detach does not leave
        /// it locked to one session.
        /// </summary>
        public bool DetachDatabase(string associationName)
        {
            SetDatabaseSingleUser(associationName);
            
            try
            {
                var commandText = GetDatabaseDetachCommandText(associationName);
                ExecuteNonQuery(commandText);
            }
            catch (Exception)
            {
                SetDatabaseMultiUser(associationName);
                throw;
            }
            
            return true;
        }

        /// <summary>
        /// Switches to SIMPLE recovery, shrinks the log file by its logical name, then switches
        /// back to FULL, all in one batch. Failures are logged and swallowed, so callers cannot
        /// tell whether the shrink happened.
        /// </summary>
        public void ShrinkLog(string databaseName)
        {
            var DatabaseLogicalName        = GetLogicalDatabaseName(databaseName);
            var DatabaseLogicalLogName     = GetLogicalLogName(databaseName);
            var DatabaseBackupIsolationSQL = new StringBuilder();

            // Sets the database backup mode
            DatabaseBackupIsolationSQL.AppendLine(string.Format("ALTER DATABASE {0} SET RECOVERY SIMPLE", GetBracketedAssociationName(databaseName)));
            // Shrinks the databases log file
            DatabaseBackupIsolationSQL.AppendLine(string.Format("DBCC SHRINKFILE({0}) ", GetBracketedAssociationName(DatabaseLogicalLogName)));
            // Sets the database back to normal backup mode
            DatabaseBackupIsolationSQL.AppendLine(string.Format("ALTER DATABASE {0} SET RECOVERY FULL", GetBracketedAssociationName(databaseName)));
            

            var SQL = DatabaseBackupIsolationSQL.ToString();

            try
            {
                ExecuteNonQuery(SQL);

            }
            catch (Exception ex)
            {
                // If the batch fails partway, the database may stay in SIMPLE recovery; the error
                // is only logged here.
                Logger.Error("Unable to shrink database log", ex);
            }
        }

        public void SetDatabaseSingleUser(string dbBame)
        {
            ExecuteNonQuery(SetDatabaseSingleUserCommandText(dbBame));
        }

        public void SetDatabaseMultiUser(string dbBame)
        {
            ExecuteNonQuery(SetDatabaseMultiUserCommandText(dbBame));
        }

        public void RenameDataBase(string dbName, string newName)
        {
            // The database renamed is the catalog named in the current connection string; dbName
            // is used only to rewrite that string afterwards.
            string SQL = string.Format("ALTER DATABASE [{0}] MODIFY NAME=[{1}]", EscapeIdentifier(GetCurrentDBName()), EscapeIdentifier(newName));

            // String.Replace swaps every occurrence of dbName in the connection string, not just
            // the catalog value, so later calls reach the database under its new name.
            ExecuteScalar(SQL);
            //rename the oldname Connectionstring
            base.ConnectionString = base.ConnectionString.Replace(dbName, newName);
        }

        /// <summary>
        /// WITH ROLLBACK IMMEDIATE rolls back other sessions' open transactions and disconnects
        /// them, so the switch does not wait on them.
        /// </summary>
        private string SetDatabaseSingleUserCommandText(string associationName)
        {
            string commandText = "ALTER DATABASE " + GetBracketedAssociationName(associationName) + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE";
            
            return commandText;
        }

        /// <summary>
        /// Names that already arrive bracketed, as BackupDatabase passes them, are used unchanged.
        /// </summary>
        private string SetDatabaseMultiUserCommandText(string associationName)
        {
            string commandText = "ALTER DATABASE " + GetBracketedAssociationName(associationName) + " SET MULTI_USER WITH ROLLBACK IMMEDIATE";
            
            return commandText;
        }

        private string GetDatabaseDetachCommandText(string associationName)
        {
            // The 'true' second argument is sp_detach_db's skipchecks flag, which skips updating
            // statistics before the detach.
            string commandText = "EXEC sp_detach_db " + GetBracketedAssociationName(associationName) + ", 'true'";
            return commandText;
        }

        /// <summary>
        /// Unlike DetachDatabase, nothing here restores multi-user mode if the drop fails.
        /// </summary>
        public bool DeleteDatabase(string associationName)
        {
            ExecuteNonQuery(SetDatabaseSingleUserCommandText(associationName));
            ExecuteNonQuery(GetDatabaseDeleteCommandText(associationName));
            
            return true;
        }

        private string GetDatabaseDeleteCommandText(string associationName)
        {
            string commandText = "DROP DATABASE " + GetBracketedAssociationName(associationName) + ";";
            
            return commandText;
        }

        /// <summary>
        /// db_id yields NULL for an unknown name, so the database counts as existing whenever the
        /// scalar is anything other than DBNull.
        /// </summary>
        public bool GetDatabaseExists(string associationName)
        {
            string commandText = "SELECT db_id('" + EscapeLiteral(associationName) + "');";

            var result = ExecuteScalar(commandText);

            return result != System.DBNull.Value;
        }
        /// <summary>
        /// Returns the physical path of every file of the named database, or an empty list when the
        /// name matches nothing. RestoreDatabase uses the "master" entry to choose the directory
        /// for restored files.
        /// </summary>
        public List<string> GetDatabasePhysicalPath(string dbName)
        {
            string commandText = string.Format("DECLARE @ID int; SELECT TOP 1 @ID = Database_ID FROM sys.databases WHERE NAME = '{0}'; SELECT physical_name AS CurrentFileLocation FROM sys.master_files WHERE Database_ID = @ID", EscapeLiteral(dbName));

            var results = GetList<PhysicalPath>(commandText);

            if (results == null || results.Count == 0)
                return new List<string>();

            return results.Select(r => r.CurrentFileLocation).ToList();
        }
        /// <summary>
        /// Row shape for GetDatabasePhysicalPath; its property name matches the CurrentFileLocation
        /// alias in the query.
        /// </summary>
        private class PhysicalPath
        {
            public string CurrentFileLocation
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Renames the data file's logical name and then the matching "_log" name. Both calls
        /// assume the pairing that GetDatabaseCreationCommandText sets up.
        /// </summary>
        public void RenameLogicalFile(string dbName, string oldName, string newName)
        {
            var commandText = string.Format("ALTER DATABASE [{0}] MODIFY FILE (NAME=N'{1}', NEWNAME=N'{2}')", EscapeIdentifier(dbName), EscapeLiteral(oldName), EscapeLiteral(newName));
            ExecuteScalar(commandText);

            //Updating the log file
            commandText = string.Format("ALTER DATABASE [{0}] MODIFY FILE (NAME=N'{1}_log', NEWNAME=N'{2}_log')", EscapeIdentifier(dbName), EscapeLiteral(oldName), EscapeLiteral(newName));
            ExecuteScalar(commandText);
        }

        /// <summary>
        /// Looks up the logical name of the database's data (ROWS) file from sys.master_files.
        /// </summary>
        public string GetLogicalDatabaseName(string databaseName)
        {
            var commandText = string.Format(@" SELECT name AS [Logical_name] FROM sys.master_files WHERE type_desc = 'ROWS' AND database_id = DB_ID(N'{0}')", EscapeLiteral(databaseName));

            return ExecuteScalar(commandText).ToString();
        }

        /// <summary>
        /// Same lookup for the LOG file; ShrinkLog passes the result to DBCC SHRINKFILE.
        /// </summary>
        public string GetLogicalLogName(string databaseName)
        {
            var commandText = string.Format(@" SELECT name AS [Logical_name] FROM sys.master_files WHERE type_desc = 'LOG' AND database_id = DB_ID(N'{0}')", EscapeLiteral(databaseName));

            return ExecuteScalar(commandText).ToString();
        }

        /// <summary>
        /// The name is bracketed once here and reused for the single-user, backup and multi-user
        /// statements, which leave an already bracketed name unchanged.
        /// </summary>
        public bool BackupDatabase(string associationName, string backupPath, bool useSingleUserMode)
        {
            associationName = GetBracketedAssociationName(associationName);

            try
            {
                var scBuilder = new SqlConnectionStringBuilder(ConnectionString);
                // The connect timeout is raised to 600 seconds on a copy of the connection string;
                // the provider's own ConnectionString is not changed.
                scBuilder.ConnectTimeout = 600;
                var con = scBuilder.ToString();

                if(useSingleUserMode)
                {
                    // Need to set to single user mode.
                    ExecuteWithExtendedTimeout(con, SetDatabaseSingleUserCommandText(associationName));
                }

                string commandText = string.Format("BACKUP DATABASE {0} TO DISK = '{1}'", associationName, EscapeLiteral(backupPath));

                ExecuteWithExtendedTimeout(con, commandText);
                
            }
            finally
            {
                if (useSingleUserMode)
                {
                    // The finally block restores multi-user mode even when the backup throws, but
                    // only if this call set single-user mode.
                    ExecuteNonQuery(SetDatabaseMultiUserCommandText(associationName));
                    //Clear the connection pool to revert back to the original connection.
                    SqlConnection.ClearAllPools();
                }
            }
                
            return true;
        }

        /// <summary>
        /// Reads the Initial Catalog value of the current connection string.
        /// </summary>
        public string GetCurrentDBName()
        {
            var scBuilder = new SqlConnectionStringBuilder(ConnectionString);
            return scBuilder.InitialCatalog;
        }

        /// <summary>
        /// A name already wrapped in [ and ] is returned as is; anything else is escaped and
        /// wrapped. For example, "Alpha" becomes "[Alpha]" and "[Alpha]" stays "[Alpha]".
        /// </summary>
        public string GetBracketedAssociationName(string associationName)
        {
            bool bracketed = IsNameBracketed(associationName);
           
            if (!bracketed)
            {
                associationName = AddBrackets(associationName);
            }

            return associationName;
        }

        private bool IsNameBracketed(string associationName)
        {
            if (associationName.StartsWith("[") && associationName.EndsWith("]"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Doubles each closing bracket before wrapping, so "a]b" becomes "[a]]b]".
        /// </summary>
        private string AddBrackets(string associationName)
        {
            return string.Format("[{0}]", associationName.Replace("]", "]]"));
        }

        /// <summary>
        /// Doubles single quotes for use inside a T-SQL string literal; null passes through as
        /// null.
        /// </summary>
        private string EscapeLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Doubles closing brackets for use inside a [..] identifier; null passes through as null.
        /// </summary>
        private string EscapeIdentifier(string value)
        {
            return value == null ? null : value.Replace("]", "]]");
        }

        /// <summary>
        /// Reads the backup's header and file list into table variables. It returns the backup
        /// start date, the logical name of the PRIMARY data file, and whether a database on this
        /// server already uses that logical name (with that database's name).
        /// </summary>
        public RestoreHeader GetRestoreHeader(string backupPath)
        {
            // The path ends up inside a literal that sits inside the N'...' literal given to
            // sp_executesql, so quotes are doubled twice: O'Brien becomes O''Brien and then
            // O''''Brien.
            backupPath = string.Format("'{0}'", EscapeLiteral(EscapeLiteral(backupPath)));

            string command = @"declare @headerOnly table(
                        BackupName nvarchar(128), 
                        BackupDescription nvarchar(255), 
                        BackupType smallint, 
                        ExpirationDate datetime, 
                        Compressed int, 
                        Position smallint, 
                        DeviceType tinyint, 
                        UserName nvarchar(128), 
                        ServerName nvarchar(128), 
                        DatabaseName nvarchar(128), 
                        DatabaseVersion int, 
                        DatabaseCreationDate datetime, 
                        BackupSize numeric(20,0), 
                        FirstLSN numeric(25,0), 
                        LastLSN numeric(25,0), 
                        CheckpointLSN numeric(25,0), 
                        DatabaseBackupLSN numeric(25,0), 
                        BackupStartDate datetime, 
                        BackupFinishDate datetime, 
                        SortOrder smallint, 
                        CodePage smallint, 
                        UnicodeLocaleId int, 
                        UnicodeComparisonStyle int, 
                        CompatibilityLevel tinyint, 
                        SoftwareVendorId int, 
                        SoftwareVersionMajor int, 
                        SoftwareVersionMinor int, 
                        SoftwareVersionBuild int, 
                        MachineName nvarchar(128), 
                        Flags  int, 
                        BindingID uniqueidentifier, 
                        RecoveryForkID uniqueidentifier, 
                        Collation nvarchar(128), 
                        FamilyGUID uniqueidentifier, 
                        HasBulkLoggedData bit, 
                        IsSnapshot bit, 
                        IsReadOnly bit, 
                        IsSingleUser bit, 
                        HasBackupChecksums bit, 
                        IsDamaged bit, 
                        BeginsLogChain bit, 
                        HasIncompleteMetaData bit, 
                        IsForceOffline bit, 
                        IsCopyOnly bit, 
                        FirstRecoveryForkID uniqueidentifier, 
                        ForkPointLSN numeric(25,0) NULL, 
                        RecoveryModel nvarchar(60), 
                        DifferentialBaseLSN numeric(25,0) NULL, 
                        DifferentialBaseGUID uniqueidentifier, 
                        BackupTypeDescription nvarchar(60), 
                        BackupSetGUID uniqueidentifier NULL, 
                        CompressedBackupSize bigint, 
                        containment tinyint not NULL
                        )
  
                        declare @fileListOnly table(
                        LogicalName nvarchar(128), 
                        PhysicalName nvarchar(260), 
                        Type char(1), 
                        FileGroupName nvarchar(128), 
                        Size numeric(20,0), 
                        MaxSize numeric(20,0), 
                        FileID bigint, 
                        CreateLSN numeric(25,0), 
                        DropLSN numeric(25,0) NULL, 
                        UniqueID uniqueidentifier, 
                        ReadOnlyLSN numeric(25,0) NULL, 
                        ReadWriteLSN numeric(25,0) NULL, 
                        BackupSizeInBytes bigint, 
                        SourceBlockSize int, 
                        FileGroupID int, 
                        LogGroupGUID uniqueidentifier NULL, 
                        DifferentialBaseLSN numeric(25,0) NULL, 
                        DifferentialBaseGUID uniqueidentifier, 
                        IsReadOnly bit, 
                        IsPresent bit, 
                        TDEThumbprint varbinary(32)
                        )
 
                        DECLARE @results table
                        (
	                        BackupDate datetime
	                        , DatabaseName nvarchar(max)
	                        , LogicalName nvarchar(max)
	                        , AlreadyExists bit
                        )
                 
                        INSERT INTO @headerOnly exec sp_executesql N'RESTORE HEADERONLY FROM DISK = '" + backupPath + @"''
                        INSERT INTO @fileListOnly exec sp_executesql N'RESTORE FILELISTONLY FROM DISK = '" + backupPath + @"''

                        DECLARE @backupDate datetime
                        DECLARE @databaseName nvarchar(max)
                        DECLARE @logicalName nvarchar(max)
                        DECLARE @alreadyExists bit

                        SET @backupDate = (SELECT BackupStartDate FROM @headerOnly)
                        SET @logicalName = (SELECT TOP 1 LogicalName FROM @fileListOnly WHERE FileGroupName = 'PRIMARY')
                        SET @alreadyExists = (SELECT CASE WHEN EXISTS(SELECT * FROM sys.master_files WHERE Name = @logicalName) THEN 1 ELSE 0 END)
                        SET @databaseName = (SELECT TOP 1 DB_NAME(database_id) FROM sys.master_files WHERE Name = @logicalName)

                        INSERT INTO @results(BackupDate, LogicalName, DatabaseName, AlreadyExists)
                        VALUES (@backupDate, @logicalName, @databaseName, @alreadyExists)

                        SELECT * FROM @results";

            // Reads the single row of @results into a RestoreHeader.
            var header = Get<RestoreHeader>(command);

            return header;
        }

        /// <summary>
        /// Restores the backup over the database named by the header. An existing database of that
        /// name is detached first. Data and log are moved to the directory holding master's first
        /// file, and the database is set to multi-user at the end.
        /// </summary>
        public bool RestoreDatabase(string backupPath, RestoreHeader header)
        {
            var dbs = Get();
            // This match is an exact, case-sensitive comparison, while the stale-file check below
            // ignores case.
            var existingDb = dbs.FirstOrDefault(x => x.Name == header.AssociationName);

            if (existingDb != null)
            {
                DetachDatabase(header.AssociationName);
            }

            string associationName = GetBracketedAssociationName(header.AssociationName);
            // Master's file location stands in for the server's data directory.
            var dbPaths = GetDatabasePhysicalPath("master");

            if (dbPaths.Count == 0)
            {
                throw new Exception("Failed to get Master Path. This could indicate that the SQL Connection doesn't have full access to create a database");
            }
                
            // Only the first returned file of master is used to find the directory.
            var masterPath = dbPaths[0];
            var rootDir = Path.GetDirectoryName(masterPath);
            var dbFile = Path.Combine(rootDir, associationName + ".mdf");
            var ldfFile = Path.Combine(rootDir, associationName + ".ldf");

            // Stale files are deleted only when no listed database has the restored name as its
            // name, so the files of a live database are not removed.
            if (!dbs.Any(db => db.Name.Equals(header.AssociationName, StringComparison.InvariantCultureIgnoreCase)))
            {
                if (File.Exists(dbFile))
                {
                    File.Delete(dbFile);
                }
                if (File.Exists(ldfFile))
                {
                    File.Delete(ldfFile);
                }
            }

            StringBuilder sb = new StringBuilder();
            // WITH REPLACE lets the restore overwrite a database or files that already exist under
            // these names.
            sb.AppendLine(string.Format("RESTORE DATABASE {0}", associationName));
            sb.AppendLine(string.Format("FROM DISK = '{0}'", EscapeLiteral(backupPath)));
            sb.AppendLine("WITH REPLACE");
            sb.AppendLine(string.Format(", MOVE '{0}' TO '{1}',", EscapeLiteral(header.LogicalName), EscapeLiteral(dbFile)));
            // The log's logical name is assumed to be the data name, without any "_data" suffix,
            // followed by "_log", which is the convention CreateDatabase uses.
            var logBaseName = header.LogicalName != null && header.LogicalName.EndsWith("_data", StringComparison.OrdinalIgnoreCase) ? header.LogicalName.Substring(0, header.LogicalName.Length - 5) : header.LogicalName;
            sb.AppendLine(string.Format("MOVE '{0}' TO '{1}'", EscapeLiteral(logBaseName + "_log"), EscapeLiteral(ldfFile)));

            string scriptText = sb.ToString();

            // This sets the session so that the restore lasts 10 minutes.
            try
            {
                // As in BackupDatabase, the longer timeouts apply only to this private connection.
                var scBuilder = new SqlConnectionStringBuilder(ConnectionString);
                scBuilder.ConnectTimeout = 600;
                var con = scBuilder.ToString();

                ExecuteWithExtendedTimeout(con, scriptText);
            }
            catch (Exception ex)
            {
                // The wrapped exception carries the backup path and the full script, and keeps the
                // original as its inner exception.
                throw new Exception("Failed to restore. " + Environment.NewLine + backupPath + Environment.NewLine + "Script: " + scriptText, ex);
            }

            // The header's name is bracketed again inside the helper, giving the same form used in
            // the restore.
            string commandText = SetDatabaseMultiUserCommandText(header.AssociationName);

            ExecuteNonQuery(commandText);

            return true;
        }

        /// <summary>
        /// Returns SERVERPROPERTY('machinename') as a string.
        /// </summary>
        public string GetDatabaseServerName()
        {
            string query = "select serverproperty('machinename')";

            var results = ExecuteScalar(query);

            return results.ToString();
        }

        /// <summary>
        /// Opens a separate connection from the base class's GetConnection, with the caller's
        /// connection string, and runs the text with a 600-second command timeout. Both connection
        /// and command are disposed when it finishes.
        /// </summary>
        private void ExecuteWithExtendedTimeout(string conString, string commandText)
        {
            using (var cn = GetConnection())
            {
                cn.ConnectionString = conString;
                cn.Open();

                using (var cmd = ProviderFactory.CreateCommand())
                {
                    // ProviderFactory.CreateCommand can return null, so it is checked here.
                    if (cmd == null)
                        throw new Exception("Failed to create the command");

                    cmd.CommandTimeout = 600;
                    cmd.Connection = cn;
                    cmd.CommandText = commandText;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Clear();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        #endregion
    }
}
