/*
 * Builds the view model for choosing a league in a tournament event. GetViewModel returns a newly
 * constructed TournamentSelectLeagueViewModel without calling the tournament service.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class TournamentSelectLeagueBuilder : ViewModelBuilder, ITournamentSelectLeagueBuilder
    {
        private readonly ITournamentService _tournamentService;

        public TournamentSelectLeagueBuilder(ITournamentService tournamentService)
        {
            _tournamentService = tournamentService;


        }

        public TournamentSelectLeagueViewModel GetViewModel(long? trnEventId = null)
        {
            var viewModel =
                new TournamentSelectLeagueViewModel();

            return viewModel;
        }


    }
}
