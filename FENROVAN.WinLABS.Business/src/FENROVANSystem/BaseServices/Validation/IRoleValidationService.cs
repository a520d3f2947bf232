using FENROVAN.WinLABS.Entities.Roles;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates Role entities for saving and for deletion.
    /// </summary>
    public interface IRoleValidationService : IValidationService<Role>
    {
    }
}
