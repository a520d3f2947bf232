using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp
{
    /// <summary>
    /// Presenter for the sign-up manager: the General, Roster and Register tabs of one entry, plus
    /// one tab for each event of the session. A new entry gets its roster, register and event tabs
    /// once General has stored it.
    /// </summary>
    public class SignUpManagerPresenter : BasePresenter
    {
        private readonly ITournamentService _tournamentService;

        public ISignUpManagerView View { get; set; }

        public SignUpManagerPresenter(ITournamentService tournamentService)
        {
            _tournamentService = tournamentService;
        }

        public void Load()
        {
            View.GeneralView.ItemSaved += OnEntrySaved;
            View.GeneralView.Reload(View.SessionId, View.EntryId);

            if (View.EntryId == 0)
            {
                View.Title = "New Entry";
                View.SetTabEnabled(View.TabRoster, false);
                View.SetTabEnabled(View.TabRegister, false);
            }
            else
            {
                ShowEntryTabs();
            }

            if (!string.IsNullOrEmpty(View.DefaultSelectedTab))
            {
                View.SelectTab(View.DefaultSelectedTab);
            }
        }

        /// <summary>
        /// Reloads the tab that was selected, for the entry of the window.
        /// </summary>
        public void SwitchTabs()
        {
            var selectedTab = View.SelectedTabName;
            if (selectedTab == View.TabGeneral)
            {
                View.GeneralView.Reload(View.SessionId, View.EntryId);
            }
            else if (selectedTab == View.TabRoster)
            {
                View.RosterView.Reload(View.EntryId);
            }
            else if (selectedTab == View.TabRegister)
            {
                View.RegisterView.Reload(View.SessionId, View.EntryId);
            }
            else
            {
                View.ReloadTabConrtrolByTabName(selectedTab);
            }
        }

        /// <summary>
        /// The entry's balance: the sum of its account transactions, fees and payments alike.
        /// </summary>
        public decimal GetTotalEntryFee(long entryId)
        {
            if (entryId == 0)
            {
                return 0;
            }

            var transactions = _tournamentService.GetTrnEntryAcctTransactionsByEntryID(entryId);
            return transactions.Sum(t => (decimal)t.Amount);
        }

        /// <summary>
        /// Rebuilds the teams of every virtual event of the session from the entry's roster.
        /// </summary>
        public void SynchronizeRosterAndVirtualEventParticipation()
        {
            if (View.EntryId == 0)
            {
                return;
            }

            foreach (var trnEvent in GetEvents().Where(x => x.Type == EventTypes.EventVirtual.Code))
            {
                _tournamentService.UpdateVirtualEventTeams(View.EntryId, trnEvent.Id);
            }
        }

        private void OnEntrySaved(object sender, IdEventArgs args)
        {
            var isNew = View.EntryId == 0;
            View.EntryId = args.Id;

            if (isNew && args.Id != 0)
            {
                ShowEntryTabs();
            }

            if (View.ItemSaved != null)
            {
                View.ItemSaved(this, args);
            }
        }

        private void ShowEntryTabs()
        {
            View.SetTabEnabled(View.TabRoster, true);
            View.SetTabEnabled(View.TabRegister, true);

            var events = GetEvents();
            if (!View.HasDynamicTabsLoaded)
            {
                View.CreateEventTabs(events);
            }

            View.DisplayTabsForSelectedEntry(events, GetTotalEntryFee(View.EntryId));

            var entry = _tournamentService.GetTrnEntryByID(View.EntryId);
            if (entry != null && entry.EntryNumber.HasValue)
            {
                View.Title = "Entry " + entry.EntryNumber.Value;
            }
        }

        private List<TrnEvent> GetEvents()
        {
            return _tournamentService.GetTrnEventsByOBsessionID(View.SessionId) ?? new List<TrnEvent>();
        }
    }
}
