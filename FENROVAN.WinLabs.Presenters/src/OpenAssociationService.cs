using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLabs.Presenters
{
    /// <summary>
    /// Points the program at one association database: Open makes the configuration's active
    /// connection that database's (the services and providers created afterwards work against it),
    /// Close points it back at the server and forgets the open association.
    /// </summary>
    public class OpenAssociationService : IOpenAssociationService
    {
        private readonly IConfiguration _config;
        private readonly IUSBCConfigurationManager _configurationManager;

        public OpenAssociationService(IConfiguration config, IUSBCConfigurationManager configurationManager)
        {
            _config = config;
            _configurationManager = configurationManager;
        }

        public void Open(string databaseName)
        {
            _configurationManager.ChangeActiveConnection(databaseName, _config);
        }

        public void Close()
        {
            _config.ActiveConnectionString = _config.BaseConnectionString;
            _config.LocalAssociationId = 0;
            _config.LocalAssociationName = null;
        }
    }
}
