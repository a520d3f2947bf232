using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates League entities for saving and for deletion.
    /// </summary>
    public interface ILeagueValidationService : IValidationService<League>
    {
    }
}
