/*
 * Contract that exposes one read-write RunningStartNewSeason flag.
 */
namespace FENROVAN.WinLABS.Business
{
    public interface IStartNewSeasonProcess
    {
        bool RunningStartNewSeason { get; set; }
    }
}
