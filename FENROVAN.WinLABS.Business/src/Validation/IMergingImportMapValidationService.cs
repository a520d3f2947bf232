using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Validation
{
    /// <summary>
    /// Validates MergingImportMap entities for saving and for deletion.
    /// </summary>
    public interface IMergingImportMapValidationService : IValidationService<MergingImportMap>
    {
    }
}
