using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Officers
{
    /// <summary>
    /// Validates OBOfficer entities for saving and for deletion.
    /// </summary>
    public interface ILeagueOfficerValidationService : IValidationService<OBOfficer>
    {
    }
}
