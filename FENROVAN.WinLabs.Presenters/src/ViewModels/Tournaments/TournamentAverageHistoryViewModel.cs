/*
 * Derives from BaseViewModel but adds no state or behaviour; its constructor is empty.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class TournamentAverageHistoryViewModel:BaseViewModel
    {
        #region Constructors

        public TournamentAverageHistoryViewModel()
        {

        }

        #endregion

    }
}
