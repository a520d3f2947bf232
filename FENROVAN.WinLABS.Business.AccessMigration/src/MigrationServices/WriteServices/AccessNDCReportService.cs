/*
 * Imports the National Data Changes CSV reports as a file-type migration step. GetItems lists the
 * candidate files, and Process hands each path to the NDC report provider. An import failure is
 * not caught here, so it propagates to the caller.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.WriteServices;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.AccessMigration;

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.WriteServices
{
    public class AccessNDCReportService : ItemMigrationProcessService<string>
    {
        private readonly NDCReportProvider _provider;
        private readonly MigrationProviderParameters _parameters;

        public AccessNDCReportService(NDCReportProvider provider, ISaveMigrationProvider saveMigrationProvider, MigrationProviderParameters parameters)
            : base(saveMigrationProvider)
        {
            _provider = provider;
            _parameters = parameters;
        }

        public override string Description
        {
            get { return "NDC Reports"; }
        }

        public override MigrationProcessTypes MigrationProcessType
        {
            get { return MigrationProcessTypes.Files; }
        }

        protected override List<string> GetItems()
        {
            // Only the top level of the source folder is searched, not its subfolders.
            var files = Directory.GetFiles(_parameters.SourceFolderLocation, "*.csv");
            // The match uses the file name alone and is case-sensitive: "Q1 National Data
            // Changes.csv" qualifies, but "national data changes.csv" does not.
            var results = files.Where(file => GetFileName(file).Contains("National Data Changes")).ToList();

            return results;
        }

        protected override void Process(string file)
        {
            _provider.ImportFile(file);
        }

        private static string GetFileName(string file)
        {
            return Path.GetFileName(file);
        }
    }
}
