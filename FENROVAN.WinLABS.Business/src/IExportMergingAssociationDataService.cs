using System;
using System.Text;
using FENROVAN.WinLABS.Business.FENROVANSystem;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Exports Association data to prepare for merging.
    /// </summary>
    public interface IExportMergingAssociationDataService
    {
        /// <summary>
        /// Gets the association data.
        /// </summary>
        StringBuilder GetAssociationData(ExportMergingAssociationRequest exportMergingAssociationRequest,
                                         Action<ProgressInfo> onProgress);
    }
}
