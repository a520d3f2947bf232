/*
 * Drives a three-tab substitution wizard. The absentee tab reports its choice through an event
 * that sets the wizard view's SelectedParticipantId. KeepSubstitute copies the substitute tab's
 * choices onto the wizard view when the last tab is entered, or when Finish runs on the substitute
 * tab. Finish checks those copied values before asking the tournament service to substitute. Load
 * must run first, because it subscribes to the absentee change and selects the first tab, and the
 * selected tab decides which of Back and Next are enabled.
 */
using System.Linq;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Business.Tournament;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for the three-step substitute wizard: choose the absent bowler, choose the
    /// substitute and where the substitution began, then the other events of the session the
    /// substitute also bowls in for the absentee.
    /// </summary>
    public class SubstituteBowlerWizardPresenter : BasePresenter
    {
        private readonly ITournamentService _tournamentService;

        public ISubstituteBowlerWizardView View { get; set; }

        public SubstituteBowlerWizardPresenter(ITournamentService tournamentService)
        {
            _tournamentService = tournamentService;
        }

        public void Load()
        {
            // Absentee choices reach the wizard only through this handler, which sets
            // SelectedParticipantId.
            View.AbsenteeBowlerView.AbsenteeBowlerChanged += OnAbsenteeChanged;
            View.AbsenteeBowlerView.Reload(View.SelectedParticipantId);
            View.SelectTab(View.TabAbsenteeBowler);
            SetButtons();
        }

        /// <summary>
        /// Loads the step that was selected; leaving the substitute step keeps its choices in the
        /// wizard.
        /// </summary>
        public void SwitchTabs()
        {
            var selectedTab = View.SelectedTabName;
            if (selectedTab == View.TabSubstituteBowler)
            {
                View.SubstituteBowlerView.Reload(View.SelectedParticipantId);
            }
            else if (selectedTab == View.TabOtherEventTaken)
            {
                // Copied before the last step loads, so Finish still has the substitute's values
                // once the substitute tab is no longer selected.
                KeepSubstitute();
                View.OtherEventsTakenView.Reload(View.SelectedSessionId, View.SelectedParticipantId);
            }

            SetButtons();
        }

        /// <summary>
        /// Puts the substitute in for the absentee from the chosen game and frame, and from the
        /// start in every other event ticked on the last step.
        /// </summary>
        public void Finish()
        {
            // On the substitute tab its latest values have not been copied yet, since SwitchTabs
            // copies them only when the last tab is entered.
            if (View.SelectedTabName == View.TabSubstituteBowler)
            {
                KeepSubstitute();
            }

            if (View.SelectedParticipantId.GetValueOrDefault() == 0)
            {
                View.SendWarningMessage("Select the absent bowler.");
                View.SelectTab(View.TabAbsenteeBowler);
                return;
            }

            if (View.SubstituteRosterBowlerId == 0)
            {
                View.SendWarningMessage("Select the substitute bowler.");
                View.SelectTab(View.TabSubstituteBowler);
                return;
            }

            // Game must be at least 1 and frame between 1 and 10; for example game 2, frame 11 is
            // refused and the substitute tab is shown again. The score is not range-checked here.
            if (View.FirstSubGameBowled < 1 || View.FirstSubFrameBowled < 1 || View.FirstSubFrameBowled > 10)
            {
                View.SendWarningMessage("Enter the game and frame (1 to 10) the substitute began bowling.");
                View.SelectTab(View.TabSubstituteBowler);
                return;
            }

            // The main substitution uses the chosen game, frame and score; if it fails, none of
            // the other events are touched.
            var substituted = _tournamentService.SubstituteBowler(View.SelectedParticipantId, View.SubstituteRosterBowlerId,
                View.FirstSubGameBowled, View.FirstSubFrameBowled, View.FirstSubGameScore);
            if (!substituted)
            {
                View.SendWarningMessage("The substitution could not be made.");
                return;
            }

            var otherEventsView = View.OtherEventsTakenView;
            // GetOtherEvents is asked only when that view exists; a null list skips the extra
            // substitutions.
            var otherEvents = otherEventsView == null ? null : otherEventsView.GetOtherEvents();
            if (otherEvents != null)
            {
                foreach (var otherEvent in otherEvents.Where(x => x.ShouldBowlIn))
                {
                    // Each ticked other event gets the substitute from the start, game 1, frame 1
                    // and score 0, keyed by that event's team participant id.
                    _tournamentService.SubstituteBowler(otherEvent.TeamParticipantsId, View.SubstituteRosterBowlerId, 1, 1, 0);
                }
            }

            // With a listener attached, closing is left to it; with none, the wizard closes
            // itself.
            if (View.ItemChanged != null)
            {
                View.ItemChanged(this, new IdNameEventArgs());
            }
            else
            {
                View.Close();
            }
        }

        private void OnAbsenteeChanged(object sender, IdEventArgs args)
        {
            View.SelectedParticipantId = args.Id;
        }

        /// <summary>
        /// Copies the substitute tab's selection and starting point onto the wizard view, which is
        /// where Finish reads them.
        /// </summary>
        private void KeepSubstitute()
        {
            var substituteView = View.SubstituteBowlerView;
            View.SubstituteRosterBowlerId = substituteView.SelectedRosterParicipantId;
            View.FirstSubGameBowled = substituteView.FirstSubGameBowled;
            View.FirstSubFrameBowled = substituteView.FirstSubFrameBowled;
            View.FirstSubGameScore = substituteView.FirstSubGameScore;
            View.FirstEvent = substituteView.FirstEvent;
        }

        /// <summary>
        /// Back is off only on the first tab and Next only on the last, so the absentee tab allows
        /// Next alone and the other-events tab allows Back alone.
        /// </summary>
        private void SetButtons()
        {
            var selectedTab = View.SelectedTabName;
            if (selectedTab == View.TabAbsenteeBowler)
            {
                View.DisableBackButton();
            }
            else
            {
                View.EnableBackButton();
            }

            if (selectedTab == View.TabOtherEventTaken)
            {
                View.DisableNextButton();
            }
            else
            {
                View.EnableNextButton();
            }
        }
    }
}
