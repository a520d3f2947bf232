/*
 * Reloads chartered associations from a text file. It counts the file's lines for progress, then,
 * inside one transaction scope, clears the status of every stored association and saves one
 * cleaned Association per data line. Clearing runs before any line is read. Complete is called
 * only after the last line is saved, so an exception leaves the scope disposed without completing.
 */
using System.Collections.Generic;
using System.IO;
using System.Transactions;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class ImportCharteredAssociationsService : ImportExportService, IImportCharteredAssociationsService
    {
        private readonly IAssociationService _associationService;
        private readonly IImportCharteredAssociationReader _importCharteredAssociationReader;

        public ImportCharteredAssociationsService(IConfiguration config, IAssociationService associationService, IImportExportScrubService importExportScrubService, IImportCharteredAssociationReader importCharteredAssociationReader)
            : base(config, importExportScrubService)
        {
            _associationService = associationService;
            _importCharteredAssociationReader = importCharteredAssociationReader;
        }

        public long ImportCharteredAssociationsDataByFileName(string importCharteredAssociationsDataFileName, System.Action<ProgressInfo> onProgress)
        {

            // Counted before the scope opens and including header lines, so a header plus three
            // rows gives 4 as both the progress total and the return value.
            int totalAssociationLines = CountCharteredAssociationsInFile(importCharteredAssociationsDataFileName);
            using (TransactionScope transaction = TransactionUtils.CreateTransactionScope())
            {
                ClearAssociationTable();

                using (StreamReader sr = new StreamReader(importCharteredAssociationsDataFileName)){
                    string line;
                    int rowNumber = 0;

                    while ((line = sr.ReadLine()) != null)
                    {
                        // A line starting with the quoted ASID column name is taken as a header
                        // and skipped without advancing rowNumber.
                        if (!line.StartsWith("\"ASID\","))   
                        {
                            rowNumber++;
                            onProgress(new ProgressInfo(rowNumber, totalAssociationLines, null));
                            Association association = _importCharteredAssociationReader.ReadAssociation(line);
                            // The base class scrub rules are applied before the entity is saved.
                            association = CleanupEntityForImport<Association>(association);
                            _associationService.Save(association);
                        }
                    }
                }

                transaction.Complete();
            }
            return totalAssociationLines;
        }

        /// <summary>
        /// Existing associations are kept, but each has AssociationStatus set to an empty string
        /// and is saved again.
        /// </summary>
        private void ClearAssociationTable()
        {
            List<Association> associations = this._associationService.Get();
            foreach (Association a in associations)
            {
                a.AssociationStatus = "";
                _associationService.Save(a);
            }
        }

        /// <summary>
        /// Counts every line, header and blank lines included.
        /// </summary>
        private int CountCharteredAssociationsInFile(string filePath)
        {
            
            int counter = 0;
            using (StreamReader sr = new StreamReader(filePath))
            {
                while ((sr.ReadLine()) != null)
                {
                    counter++;
                }
            }
            return counter;
        }
    }
}
