/*
 * Four stages whose numeric values run from zero in declared order.
 */
namespace FENROVAN.WinLABS.Business
{
    public enum LeagueStage
    {
        CurrentFutureLeague,
        CurrentPresentLeague,
        PastLeague, 
        LockedPastLeague
    }
}
