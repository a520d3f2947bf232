namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices
{
    public class AccessConnectionStringBuilder
    {
        public string CreateDsnConnection(string name)
        {
            return "Dsn=" + name;
        }

        public string CreateAccessConnection(string filePath)
        {
            // Opens the file through the Jet 4.0 OLE DB provider, with the path appended
            // unchanged.
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath;
        }
    }
}
