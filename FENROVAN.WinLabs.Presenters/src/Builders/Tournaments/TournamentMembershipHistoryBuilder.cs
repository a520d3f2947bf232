/*
 * Creates an empty view model for the tournament membership history screen, which GetViewModel
 * returns as constructed, with nothing loaded from the tournament service.
 */
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class TournamentMembershipHistoryBuilder : ViewModelBuilder, ITournamentMembershipHistoryBuilder
    {
        private readonly ITournamentService _tournamentService;

        public TournamentMembershipHistoryBuilder(ITournamentService tournamentService)
        {
            _tournamentService = tournamentService;
        }

        public TournamentMembershipHistoryViewModel GetViewModel(long? trnEventId = null)
        {
            var model = new TournamentMembershipHistoryViewModel();

           
           
            return model;

        }
    }
}
