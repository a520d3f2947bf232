/*
 * Contract for SQL Server checks: a version test, a database update by association name, and
 * connectivity tests with or without an explicit connection string. It also exposes a settable
 * list of failed databases.
 */
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.Helpers
{
    public interface ISqlServerService
    {
        bool IsCorrectSqlVersion();

        bool UpdateDatabase(string associationName);
        bool TestDatabase();
        bool TestDatabase(string connectionString);
        List<string> FailedDatabases { get; set; }
        bool CheckServerAndMakeItRun();
    }
}
