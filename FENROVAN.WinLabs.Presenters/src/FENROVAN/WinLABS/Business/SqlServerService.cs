using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.ServiceProcess;
using FENROVAN.WinLABS.Business.Helpers;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// The program's side of the database server: tests the configured server, has its Windows
    /// service started when it does not answer, and brings an association database up to this
    /// program's version with the scripts in the program's Scripts folder.
    /// </summary>
    public class SqlServerService : ISqlServerService
    {
        /// <summary>
        /// SQL Server 2012, the version the installer sets up, is the oldest the scripts run on.
        /// </summary>
        private const int MinimumSqlMajorVersion = 11;
        private const string DefaultInstanceServiceName = "MSSQLSERVER";
        private static readonly TimeSpan ServiceStartTimeout = TimeSpan.FromSeconds(60);
        private static readonly TimeSpan StarterTimeout = TimeSpan.FromSeconds(90);

        private readonly IConfiguration _config;

        public SqlServerService(IConfiguration config)
        {
            _config = config;
            FailedDatabases = new List<string>();
        }

        public List<string> FailedDatabases { get; set; }

        public bool IsCorrectSqlVersion()
        {
            try
            {
                using (var connection = new SqlConnection(_config.BaseConnectionString))
                {
                    connection.Open();
                    var serverVersion = new Version(connection.ServerVersion);
                    return serverVersion.Major >= MinimumSqlMajorVersion;
                }
            }
            catch (Exception ex)
            {
                Logger.Error("The SQL Server version could not be read", ex);
                return false;
            }
        }

        /// <summary>
        /// Runs the scripts above the database's recorded version and up to this program's version,
        /// all in one transaction; a database that fails is added to FailedDatabases.
        /// </summary>
        public bool UpdateDatabase(string associationName)
        {
            try
            {
                var scriptPath = Path.Combine(_config.ApplicationStartupPath, FENROVAN.Deployment.ScriptUpdater.ScriptDirectory);
                var updater = new FENROVAN.Deployment.ScriptUpdater(scriptPath, AssemblyUtility.GetEntryAssemblyVersion());
                updater.FailedDatabases = FailedDatabases;

                var database = updater.GetDatabase(associationName, _config.BaseConnectionString);
                if (database == null)
                {
                    Logger.Error("The database {0} to update was not found", associationName);
                    FailedDatabases.Add(associationName);
                    return false;
                }

                var scripts = updater.GetScriptFiles(database);
                return updater.Run(_config.BaseConnectionString, database, scripts);
            }
            catch (Exception ex)
            {
                Logger.Error("The database " + associationName + " could not be updated", ex);
                FailedDatabases.Add(associationName);
                return false;
            }
        }

        public bool TestDatabase()
        {
            return TestDatabase(_config.BaseConnectionString);
        }

        public bool TestDatabase(string connectionString)
        {
            try
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error("The database server could not be reached: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Starting a service needs elevation, so the program starts itself elevated with -StartSql
        /// (which calls StartSqlServer), waits for that run to end and tests the server again.
        /// </summary>
        public bool CheckServerAndMakeItRun()
        {
            try
            {
                using (var starter = AppProcessStarter.StartSqlStarter())
                {
                    if (starter != null)
                    {
                        starter.WaitForExit((int)StarterTimeout.TotalMilliseconds);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("The SQL Server starter could not be run", ex);
                return false;
            }

            return TestDatabase();
        }

        /// <summary>
        /// Starts the Windows service of the server named in the connection string (MSSQL$instance,
        /// or MSSQLSERVER for a default instance) and waits until it runs. A service that cannot be
        /// found or started is logged and gives false.
        /// </summary>
        public static bool StartSqlServer(string connectionString)
        {
            string serviceName = null;
            try
            {
                string machineName;
                GetService(connectionString, out machineName, out serviceName);

                using (var service = new ServiceController(serviceName, machineName))
                {
                    if (service.Status != ServiceControllerStatus.Running)
                    {
                        if (service.Status != ServiceControllerStatus.StartPending)
                        {
                            Logger.Info("Starting the SQL Server service {0}", serviceName);
                            service.Start();
                        }
                        service.WaitForStatus(ServiceControllerStatus.Running, ServiceStartTimeout);
                    }
                }

                Logger.Info("The SQL Server service {0} is running", serviceName);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error("The SQL Server service " + serviceName + " could not be started", ex);
                return false;
            }
        }

        /// <summary>
        /// The Data Source is [protocol:]machine[\instance][,port]; ".", "(local)" and "localhost"
        /// mean this machine.
        /// </summary>
        private static void GetService(string connectionString, out string machineName, out string serviceName)
        {
            var dataSource = new SqlConnectionStringBuilder(connectionString).DataSource ?? string.Empty;

            var protocolEnd = dataSource.IndexOf(':');
            if (protocolEnd >= 0)
            {
                dataSource = dataSource.Substring(protocolEnd + 1);
            }
            var portStart = dataSource.IndexOf(',');
            if (portStart >= 0)
            {
                dataSource = dataSource.Substring(0, portStart);
            }

            var parts = dataSource.Trim().Split('\\');
            machineName = parts[0];
            if (machineName == "" || machineName == "(local)" || string.Equals(machineName, "localhost", StringComparison.OrdinalIgnoreCase))
            {
                machineName = ".";
            }

            serviceName = parts.Length > 1 && !string.Equals(parts[1], DefaultInstanceServiceName, StringComparison.OrdinalIgnoreCase)
                              ? "MSSQL$" + parts[1]
                              : DefaultInstanceServiceName;
        }
    }
}
