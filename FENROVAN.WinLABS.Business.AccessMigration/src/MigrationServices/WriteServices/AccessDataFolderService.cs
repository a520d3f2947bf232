/*
 * Creates the application's data folders as a file-type migration step. GetItems gives the base
 * class one placeholder item, an empty string, and Process ignores it. On its first call, Process
 * loads the application options, replaces the data-file location with the one the data file
 * service resolves from it, and saves the options. Every call then creates folders from the cached
 * options.
 */
using System.Collections.Generic;
using FENROVAN.Common.Notifications;
using FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.WriteServices;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.WriteServices
{
    public class AccessDataFolderService : ItemMigrationProcessService<string>
    {
        private readonly ApplicationOptionProvider _provider;
        private readonly IDataFileService _dataFileService;
        private ApplicationOption _option;

        public AccessDataFolderService(ApplicationOptionProvider provider, ISaveMigrationProvider saveMigrationProvider, IDataFileService dataFileService)
            : base(saveMigrationProvider)
        {
            _provider = provider;
            _dataFileService = dataFileService;
        }

        public override string Description
        {
            get { return "Data Folders"; }
        }

        public override MigrationProcessTypes MigrationProcessType
        {
            get { return MigrationProcessTypes.Files; }
        }

        protected override List<string> GetItems()
        {
            return new List<string> { "" };
        }

        protected override void Process(string file)
        {
            // _option also acts as a first-call flag, so the lookup and the save happen once per
            // instance.
            if (_option == null)
            {
                _option = _provider.GetOption();

                _option.LocationOfDataFiles = _dataFileService.GetLocationOfDataFiles(_option.LocationOfDataFiles);

                _provider.Save(_option);
            }

            _dataFileService.CreateDataFolders(_option);
        }
    }
}
