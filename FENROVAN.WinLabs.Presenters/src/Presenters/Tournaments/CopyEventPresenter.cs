using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Business.Tournament;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for copying the events of another tournament into this one. The search view
    /// picks the tournament to copy from; the define view previews it.
    /// </summary>
    public class CopyEventPresenter : BasePresenter
    {
        private readonly ITournamentService _tournamentService;

        public ICopyEventView View { get; set; }

        public CopyEventPresenter(ITournamentService tournamentService)
        {
            _tournamentService = tournamentService;
        }

        public void Load()
        {
            View.SearchView.IsEditable = false;
            View.SearchView.ItemSelected += OnTournamentSelected;
        }

        /// <summary>
        /// Copies the events of the chosen tournament into the tournament the window was opened
        /// for, then closes the window.
        /// </summary>
        public void Copy()
        {
            if (View.CopyFromTournamentId == 0)
            {
                View.SendWarningMessage("Select the tournament to copy the events from.");
                return;
            }

            if (View.CopyFromTournamentId == View.CopyToTournamentId)
            {
                View.SendWarningMessage("A tournament cannot copy its own events.");
                return;
            }

            _tournamentService.CopyEvents(View.CopyToTournamentId, View.CopyFromTournamentId);

            if (View.ItemCopied != null)
            {
                View.ItemCopied(this, new IdEventArgs(View.CopyToTournamentId));
            }

            View.Close();
        }

        private void OnTournamentSelected(object sender, IdNameEventArgs args)
        {
            View.CopyFromTournamentId = args.Id;
            View.UpdateDefine();
        }
    }
}
