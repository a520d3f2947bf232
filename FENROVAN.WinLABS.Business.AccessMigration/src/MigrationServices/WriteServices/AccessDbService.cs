/*
 * Runs a fixed update against a source Access database file. MarkAccessFileAsNonTransmitting
 * builds a connection string for the file and has the migration provider wrap it. It then opens a
 * connection and executes the statement as text, and disposes the connection and command when it
 * finishes.
 */
using FENROVAN.WinLABS.Data.AccessMigration;

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.WriteServices
{
    public class AccessDbService
    {
        private readonly AccessMigrationProvider _accessMigrationProvider;

        public AccessDbService(AccessMigrationProvider accessMigrationProvider)
        {
            _accessMigrationProvider = accessMigrationProvider;
        }

        public void MarkAccessFileAsNonTransmitting(string accessFile)
        {
            // A null path and an empty path both raise ArgumentNullException before any connection
            // is attempted.
            if (string.IsNullOrEmpty(accessFile)) {
                throw new System.ArgumentNullException("accessFile");
            }

            // The statement has no WHERE clause, so every LocalAssociation row gets TournamentCopy
            // = -1.
            var sql = "UPDATE LocalAssociation SET LocalAssociation.TournamentCopy = -1";

            RunSql(sql, accessFile);
        }

        private void RunSql(string sql, string accessFile)
        {
            var sourceConnectionString = GetSourceConnectionString(accessFile);

            var connectionProvider = _accessMigrationProvider.CreateConnectionProvider(sourceConnectionString);

            using (var con = connectionProvider.GetConnection())
            {
                con.Open();

                using (var cmd = connectionProvider.CreateCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private string GetSourceConnectionString(string accessFile)
        {
            // The path goes through two stages: the builder turns it into an Access connection
            // string, and the provider expands that into the full source connection string.
            var builder = new AccessConnectionStringBuilder();

            var connectionString = builder.CreateAccessConnection(accessFile);

            var fullConnectionString = _accessMigrationProvider.CreateSourceConnection(connectionString);

            return fullConnectionString;
        }
    }
}
