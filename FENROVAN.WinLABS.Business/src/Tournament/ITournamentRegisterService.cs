using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    /// <summary>
    /// Sorts tournament entry account transactions into register types.
    /// </summary>
    public interface ITournamentRegisterService
    {
        LeagueRegisterTypes GetType(TrnEntryAcctTransaction transaction);
    }
}
