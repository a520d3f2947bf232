using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for setting up a tournament's events: the Events tab lists them, and the
    /// Divisions and Squads tabs work on the event selected there. A virtual event has no squads
    /// of its own, so its squad tab is removed.
    /// </summary>
    public class SetupEventsManagerPresenter : BasePresenter
    {
        private readonly ITournamentService _tournamentService;

        public ISetupEventsManagerView View { get; set; }

        public SetupEventsManagerPresenter(ITournamentService tournamentService)
        {
            _tournamentService = tournamentService;
        }

        public void Load()
        {
            var eventsView = View.TournamentEventsManagerView;
            eventsView.ItemSelected += OnEventSelected;
            eventsView.ItemSaved += OnEventSelected;
            eventsView.VirtualTypeSelected += (sender, args) => View.RemoveSquadTab();
            eventsView.BowledTypeSelected += (sender, args) => View.AddSquadTab();

            eventsView.Reload(View.SessionId, View.TrnEventId == 0 ? (long?)null : View.TrnEventId);
            View.TrnEventId = eventsView.EventId;
            ShowSquadTabFor(View.TrnEventId);
            SetTitle();
            View.SelectTab(View.TabEvents);
        }

        /// <summary>
        /// Reloads the tab that was selected for the current event.
        /// </summary>
        public void SwitchTabs()
        {
            var selectedTab = View.SelectedTabName;
            if (selectedTab == View.TabEvents)
            {
                View.TournamentEventsManagerView.Reload(View.SessionId, View.TrnEventId);
            }
            else if (selectedTab == View.TabDivisionsInCurrentEvent)
            {
                var divisionsView = View.TournamentDivisionsManagerView;
                divisionsView.IsEnabled = true;
                divisionsView.Reload(View.TrnEventId);
            }
            else if (selectedTab == View.TabSquadsInCurrentEvent)
            {
                View.TournamentSquadsInEventControlView.Reload(View.SessionId, View.TrnEventId);
            }
        }

        public void Activate()
        {
            SetTitle();
        }

        /// <summary>
        /// The window is modal and keeps nothing selected elsewhere, so there is nothing to give up
        /// when it loses focus.
        /// </summary>
        public void Deactivate()
        {
        }

        /// <summary>
        /// Posts the fees of every entry again, after events or divisions changed.
        /// </summary>
        public void RebuildRegister()
        {
            try
            {
                _tournamentService.RebuildRegisterforAllEntries(View.SessionId);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                View.SendWarningMessage("Rebuilding the register failed.");
            }
        }

        private void OnEventSelected(object sender, IdEventArgs args)
        {
            View.TrnEventId = args.Id;
            ShowSquadTabFor(args.Id);
        }

        private void ShowSquadTabFor(long eventId)
        {
            var trnEvent = eventId == 0 ? null : _tournamentService.GetTrnEventByID(eventId);
            if (trnEvent != null && trnEvent.Type == EventTypes.EventVirtual.Code)
            {
                View.RemoveSquadTab();
            }
            else
            {
                View.AddSquadTab();
            }

            View.SetTabEnabled(View.TabDivisionsInCurrentEvent, eventId != 0);
            View.SetTabEnabled(View.TabSquadsInCurrentEvent, eventId != 0);
        }

        private void SetTitle()
        {
            var tournament = View.SessionId == 0 ? null : _tournamentService.Get(View.SessionId);
            View.Title = tournament == null ? "Setup Events" : "Setup Events - " + tournament.Name;
        }
    }
}
