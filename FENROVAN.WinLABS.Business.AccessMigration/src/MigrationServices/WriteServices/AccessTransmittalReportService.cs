/*
 * Imports the Transmittal CSV reports as a file-type migration step and tolerates failures in old
 * files. GetItems lists CSV files in the top level of the source folder whose name contains
 * "Transmittal", matched case-sensitively. Process hands each file to the transmittal report
 * provider.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.WriteServices;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.AccessMigration;

namespace FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.WriteServices
{
    public class AccessTransmittalReportService : ItemMigrationProcessService<string>
    {
        private readonly TransmittalReportProvider _provider;
        private readonly MigrationProviderParameters _parameters;

        public AccessTransmittalReportService(TransmittalReportProvider provider, ISaveMigrationProvider saveMigrationProvider, MigrationProviderParameters parameters)
            : base(saveMigrationProvider)
        {
            _provider = provider;
            _parameters = parameters;
        }

        public override string Description
        {
            get { return "Transmittal Reports"; }
        }

        public override MigrationProcessTypes MigrationProcessType
        {
            get { return MigrationProcessTypes.Files; }
        }

        protected override List<string> GetItems()
        {
            var files = Directory.GetFiles(_parameters.SourceFolderLocation, "*.csv");
            var results = files.Where(file => GetFileName(file).Contains("Transmittal")).ToList();

            return results;
        }

        protected override void Process(string file)
        {
            try
            {
                _provider.ImportFile(file);
            }
            catch (Exception ex)
            {
                // On failure, the file's age decides the outcome. The cutoff is 5 × 365.25 =
                // 1826.25 days since the last write, measured against local time. A file last
                // written 2000 days ago is logged as a warning and the step continues; a file
                // written 100 days ago rethrows.
                var fileInfo = new FileInfo(file);
                var timeSpanSinceLastWrite = DateTime.Now - fileInfo.LastWriteTime;
                var numberOfDaysAYear = 365.25;
                var fiveYears = 5 * numberOfDaysAYear;

                //if they are older than 5 years then just ignore them.
                if (timeSpanSinceLastWrite.TotalDays > fiveYears)
                {
                    DataMigrationErrorLogger.LogWarning("File error: " + file + Environment.NewLine + ex.Message); //still let the user know the file had a read error
                }
                else
                {
                    // A bare throw keeps the original exception and its stack trace for the
                    // caller.
                    throw;
                }
            }
        }

        private static string GetFileName(string file)
        {
            return Path.GetFileName(file);
        }
    }
}
