/*
 * Produces and saves IConfiguration objects; GetInitialConfiguration takes the startup and report
 * DLL paths, and the other methods take the configuration they act on as a parameter instead of
 * holding one.
 */
namespace FENROVAN.WinLABS.Common
{
    public interface IUSBCConfigurationManager
    {
        IConfiguration GetInitialConfiguration(string applicationStartupPath, string reportDllPath);
        IConfiguration GetConfiguration();
        string GetConfigActiveConnectionString(string associationName, IConfiguration config);
        void ChangeActiveConnection(string associationName, IConfiguration config);
        void ChangeBaseConnection(string connectionString, IConfiguration config);

        void SaveConfiguration(IConfiguration config);

        bool GetIsAdmin(IConfiguration config);
    }
}
