using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates PackageReceived entities for saving and for deletion.
    /// </summary>
    public interface IPackageReceivedValidationService : IValidationService<PackageReceived>
    {
    }
}
