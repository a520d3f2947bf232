/*
 * Contract with one call that imports files as set out in RebuildDatabaseOptions and returns a
 * SaveResponse.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business.ImportExport.Import
{
    public interface IRebuildDatabaseService
    {
        SaveResponse ImportFiles(RebuildDatabaseOptions rebuildDatabaseOptions);
    }
}
