/*
 * Builds a tournament definition view model from the define view, and converts it into a
 * Tournament entity. The other members each take the view model and return one. They bind a
 * Person, refresh the event setup and entering average summaries, and set the tournament year
 * using the view. They also apply a DateTime as the bowling end date, the close-entries date or
 * the max-age as-of date.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentDefineBuilder
    {
        /// <summary>
        /// The view model is built from the view rather than from an id.
        /// </summary>
        TournamentDefineViewModel GetViewModel(ITournamentDefineView view);
        Tournament GetTournament(TournamentDefineViewModel viewModel);
        TournamentDefineViewModel BindPerson(TournamentDefineViewModel viewModel, Person person);
        TournamentDefineViewModel UpdateEventSetUpSummary(TournamentDefineViewModel viewModel);
        TournamentDefineViewModel UpdateEnteringAverageSummary(TournamentDefineViewModel viewModel);
        TournamentDefineViewModel UpdateTournamentYear(TournamentDefineViewModel viewModel, ITournamentDefineView View);
        TournamentDefineViewModel UpdateBowlingEndDate(TournamentDefineViewModel viewModel, System.DateTime dateTime);
        TournamentDefineViewModel UpdateBowlingCloseEntries(TournamentDefineViewModel viewModel, System.DateTime dateTime);
        TournamentDefineViewModel UpdateMaxAgeAsOf(TournamentDefineViewModel viewModel, System.DateTime dateTime);
    }
}
