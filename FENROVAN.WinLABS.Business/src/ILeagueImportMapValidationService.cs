using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Validates LeagueImportMap entities for saving and for deletion.
    /// </summary>
    public interface ILeagueImportMapValidationService : IValidationService<LeagueImportMap>
    {
    }
}
