/*
 * Exports a merging association's data as JSON. GetAssociationData gives the caller's progress
 * callback and a fixed step count to the data-get service, and has it gather everything in one
 * GetAllData call. It then serializes the whole result as a single JSON line and sends a final
 * progress report. Entity cleanup before export comes from the ImportExportService base class.
 */
using System.Collections.Generic;
using System.Text;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.Officers;

namespace FENROVAN.WinLABS.Business
{
    public class ExportJSONMergingAssociationDataService : ImportExportService, IExportMergingAssociationDataService
    {
        private readonly IJSONService _jsonService;
        private readonly IExportMergingAssociationDataGetService _getDataGetService;
       
        public ExportJSONMergingAssociationDataService(
           IConfiguration config,
            IJSONService jsonService,
            IImportExportScrubService importExportScrubService,
            IExportMergingAssociationDataGetService getDataService)
            : base(config, importExportScrubService)
         {
             _jsonService = jsonService;
             _getDataGetService = getDataService;
        }

        public StringBuilder GetAssociationData(ExportMergingAssociationRequest exportMergingAssociationRequest, System.Action<ProgressInfo> onProgress)
        {
            // The callback and step count are set on the get service before GetAllData is called,
            // so that call can use them for its own progress reports.
            _getDataGetService.OnProgress = onProgress;
            _getDataGetService.TotalNumberOfSteps = 22;
            var data = _getDataGetService.GetAllData();
             
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(_jsonService.SerializeObject(data));
            // The final report passes the total as both the step and the total, for example 22 of
            // 22, once serialization has finished.
            onProgress(new ProgressInfo(_getDataGetService.TotalNumberOfSteps, _getDataGetService.TotalNumberOfSteps, "Complete"));
            data = null;
            return stringBuilder;
        }

        /// <summary>
        /// Runs the list through the base export cleanup first, then writes one serialized entity
        /// per line, so the output is line-delimited JSON and not a single array; if cleanup leaves
        /// no entities, the result is an empty string.
        /// </summary>
        private string GetJSON<T>(List<T> entities) where T : EntityBase
        {
            var stringBuilder = new StringBuilder();
            entities = CleanupListForExport<T>(entities);
            foreach (T entity in entities)
            {
                stringBuilder.AppendLine(_jsonService.SerializeObject(entity));
            }
            return stringBuilder.ToString();
        }
    }
}
