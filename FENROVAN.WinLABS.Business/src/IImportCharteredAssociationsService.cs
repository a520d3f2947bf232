using FENROVAN.WinLABS.Business.FENROVANSystem;

namespace FENROVAN.WinLABS.Business
{
    public interface IImportCharteredAssociationsService
    {
        /// <summary>
        /// Import the chartered association data.
        /// </summary>
        /// <returns>Count of records updated.</returns>
        long ImportCharteredAssociationsDataByFileName(string importChartredAssociationsDataFileName, System.Action<ProgressInfo> onProgress);
    }
}
