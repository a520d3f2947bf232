/*
 * Edits the squads of one event in a bound view model and writes them back on save.
 * GetViewModelBindings asks the builder for the event's view model and selects its first squad,
 * and Reload sets the view's event id and then calls Load. AddSquad, DeleteSquad and SelectCenter
 * work on the squad list and selected squad of the view model that is currently bound. Squads that
 * are already stored are deleted through the squad service straight away, while unstored ones only
 * leave the list. SaveViewModel writes the event first and then each squad, copying each squad's
 * id back into its list row.
 */
using System;
using System.ComponentModel;
using System.Linq;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Tournament;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for the squads of one event: their center, lanes and start of bowling, whether
    /// the lanes cross over, and for a singles event the event it shares its squads with.
    /// </summary>
    public class TournamentSquadsInEventControlPresenter : SavingPresenter<TournamentSquadsInEventControlViewModel>
    {
        private readonly ITournamentSquadsInEventControlBuilder _builder;
        private readonly ITournamentService _tournamentService;
        private readonly ITrnSquadService _squadService;
        private readonly ITrnEventService _eventService;
        /// <summary>
        /// Each SelectCenter call builds a new center search view from this factory and disposes it
        /// when the dialog ends.
        /// </summary>
        private readonly Func<ICenterSearchView> _centerSearchFactory;

        public ITournamentSquadsInEventControlView View { get; set; }

        public TournamentSquadsInEventControlPresenter(ITournamentSquadsInEventControlBuilder builder, ITournamentService tournamentService,
            ITrnSquadService squadService, ITrnEventService eventService, Func<ICenterSearchView> centerSearchFactory)
        {
            _builder = builder;
            _tournamentService = tournamentService;
            _squadService = squadService;
            _eventService = eventService;
            _centerSearchFactory = centerSearchFactory;
        }

        protected override TournamentSquadsInEventControlViewModel GetViewModelBindings()
        {
            // An EventId of 0 means no event, so the builder gets null rather than 0.
            var viewModel = _builder.GetViewModel(View.EventId == 0 ? (long?)null : View.EventId);
            // The first squad is selected, or null when the event has no squads.
            viewModel.SelectedSquad = viewModel.squadsWithCenterName_List.FirstOrDefault();
            return viewModel;
        }

        protected override IBindingValidatingView<TournamentSquadsInEventControlViewModel> GetView()
        {
            return View;
        }

        public void Reload(long sessionId, long trnEventId)
        {
            // The event id is set before Load so that GetViewModelBindings builds the view model
            // for this event.
            View.EventId = trnEventId;
            Load();
        }

        /// <summary>
        /// Adds a squad like the selected one (same center, lanes and time), numbered after the
        /// last squad.
        /// </summary>
        public void AddSquad()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // Without an event there is nothing for a new squad to belong to, so nothing is added.
            if (viewModel.Event == null)
            {
                return;
            }

            var squad = _builder.CopySeletedSquad(viewModel.SelectedSquad, viewModel.Event.Id);
            // The new number is one past the highest in the list, and a missing number counts as
            // 0. For example, numbers 1, 2 and 5 give 6, and an empty list gives 0 + 1 = 1 through
            // DefaultIfEmpty(0).
            squad.SquadNumber = (short)(viewModel.squadsWithCenterName_List.Select(x => (int)x.SquadNumber.GetValueOrDefault()).DefaultIfEmpty(0).Max() + 1);
            viewModel.squadsWithCenterName_List.Add(squad);
            viewModel.SelectedSquad = squad;
            // Adding the presenter and setting IsDirty records that the view holds unsaved squad
            // changes.
            View.AddChangedPresenter(this);
            View.IsDirty = true;
        }

        /// <summary>
        /// A squad that teams were put into is kept; otherwise it is removed.
        /// </summary>
        public void DeleteSquad()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            var squad = viewModel.SelectedSquad;
            if (squad == null)
            {
                return;
            }

            // An Id of 0 marks a squad that exists only in the list, so it is dropped without a
            // confirmation or a service call.
            if (squad.Id != 0)
            {
                var teams = _tournamentService.GetTrnTeamsBySquadID(squad.Id);
                if (teams != null && teams.Any())
                {
                    View.SendWarningMessage("This squad cannot be deleted because teams are assigned to it.");
                    return;
                }

                if (!View.AskYesNoQuestion("Are you sure you want to delete this squad?"))
                {
                    return;
                }

                // The squad is read again from storage. If it is no longer there, no delete is
                // sent, but the row still leaves the list below.
                var stored = _squadService.Get(squad.Id);
                if (stored != null)
                {
                    ShowValidations(_squadService.Delete(stored));
                }
            }

            _builder.DeleteSelectedSquad(viewModel);
            // Selection moves to the first remaining squad, or to null when none are left.
            viewModel.SelectedSquad = viewModel.squadsWithCenterName_List.FirstOrDefault();
        }

        /// <summary>
        /// Picks the center of the selected squad with the center search.
        /// </summary>
        public void SelectCenter()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            var squad = viewModel.SelectedSquad;
            if (squad == null)
            {
                return;
            }

            using (var search = _centerSearchFactory())
            {
                search.LookupOnly = true;
                search.CenterNameToSearch = squad.CenterName;
                // The handler binds the center to the squad that was selected when the search
                // opened, then closes the dialog.
                search.ItemSelected += (sender, args) =>
                {
                    _builder.BindCenter(squad, args.Id);
                    search.Close();
                };
                search.ShowDialog(View);
            }

            // The view is marked dirty once the dialog returns, whether or not a center was
            // picked.
            View.AddChangedPresenter(this);
            View.IsDirty = true;
        }

        /// <summary>
        /// Stores the event's squad sharing and cross-over, then every squad of the list.
        /// </summary>
        protected override BaseResponse SaveViewModel(TournamentSquadsInEventControlViewModel viewModel)
        {
            var response = new SaveResponse();
            if (viewModel.Event == null)
            {
                // With no event, an empty response is returned and nothing is stored.
                return response;
            }

            if (!viewModel.IsShareSquadChecked)
            {
                // When sharing is unchecked, the shared event id is cleared before UpdateEvent, so
                // the stored event drops that link.
                viewModel.SquadsSharedWithEventId = null;
            }

            response.AddResponse(_eventService.Save(_builder.UpdateEvent(viewModel)));

            foreach (var squad in viewModel.squadsWithCenterName_List)
            {
                var trnSquad = _builder.CreateSquad(squad);
                // Every squad is tied to the event being saved, whatever event id its row carried.
                trnSquad.TrnEventId = viewModel.Event.Id;
                response.AddResponse(_squadService.Save(trnSquad));
                // The id from the save is copied back, so a later DeleteSquad treats this squad as
                // stored when the id is not zero.
                squad.Id = trnSquad.Id;
            }

            return response;
        }
    }
}
