using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates OrganizedBowling entities for saving and for deletion.
    /// </summary>
    public interface IOrganizedBowlingValidationService : IValidationService<OrganizedBowling>
    {
    }
}
