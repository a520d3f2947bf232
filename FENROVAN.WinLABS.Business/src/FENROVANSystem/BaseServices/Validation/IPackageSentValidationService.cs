using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates PackageSent entities for saving and for deletion.
    /// </summary>
    public interface IPackageSentValidationService : IValidationService<PackageSent>
    {
    }
}
