using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Validation
{
    /// <summary>
    /// Validates NDCReport entities for saving and for deletion.
    /// </summary>
    public interface INDCReportValidationService : IValidationService<NDCReport>
    {
    }
}
