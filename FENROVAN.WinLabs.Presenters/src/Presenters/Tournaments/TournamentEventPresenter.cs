/*
 * Runs the tournament event screen. The builder fills a list of events for the view's tournament,
 * and the presenter hosts an embedded event detail view. After binding, it passes the selected ids
 * to that detail view, subscribes to its save, type and change events, and loads it. Selecting,
 * adding and deleting events all update the list model and then reload the detail view for
 * whatever View.EventId holds. Events can also be copied through a dialog, and all entries can be
 * rebuilt inside a processing view that reports the outcome.
 */
using System;
using System.Linq;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Tools;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using ITournamentService = FENROVAN.WinLABS.Business.Tournament.ITournamentService;
using ITrnEventService = FENROVAN.WinLABS.Business.Tournament.ITrnEventService;
using ITrnTeamService = FENROVAN.WinLABS.Business.Tournament.ITrnTeamService;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    public class TournamentEventPresenter : BindingBasePresenter<TournamentEventViewModel>
    {
        private readonly ITournamentEventBuilder _builder;
        private readonly ITournamentService _tournamentService;
        private readonly ITrnEventService _eventService;
        private readonly ITrnTeamService _teamService;
        private readonly Func<IProcessingView> _processingViewFactory;

        public TournamentEventPresenter(ITournamentEventBuilder builder, ITournamentService tournamentService, ITrnEventService eventService, ITrnTeamService teamService, Func<IProcessingView> processingViewFactory)
        {
            _builder = builder;
            _tournamentService = tournamentService;
            _eventService = eventService;
            _teamService = teamService;
            _processingViewFactory = processingViewFactory;
        }

        public ITournamentEventView View { get; set; }

        protected override TournamentEventViewModel GetViewModelBindings()
        {
            var viewModel = _builder.GetViewModel(View.TournamentId, View.EventId);
            viewModel = _builder.SetEnabled(viewModel, View);
            return viewModel;
        }

        protected override IBindingValidatingView<TournamentEventViewModel> GetView()
        {
            return View;
        }

        public void Save()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // Saving is delegated entirely to the detail view. A false result only produces a
            // warning and changes nothing here.
            var result = View.EventDetailView.Save();
            if (!result)
            {
                View.SendWarningMessage("There was a problem saving this division, please make sure you have correctly entered the detail");
            }
        }

        protected override void AfterBindingAction(TournamentEventViewModel viewModel)
        {
            base.AfterBindingAction(viewModel);
            // The ids must be set on the detail view before LoadDetail, because that call loads
            // the detail for the event id it holds at that moment.
            View.EventId = viewModel.SelectedEventId;
            View.EventDetailView.TournamentId = viewModel.TournamentId;
            View.EventDetailView.EventId = viewModel.SelectedEventId;
            View.EventDetailView.ItemSaved += OnItemSaved;
            View.EventDetailView.BowledTypeSelected += OnBowledTypeSelected;
            View.EventDetailView.VirtualTypeSelected += OnVirtualTypeSelected;
            View.EventDetailView.EventDetailsChanged += OnEventDetailsChanged;
            View.EventDetailView.IsEnabledForEditing = View.IsEnabledForEditing;
            View.EventDetailView.LoadDetail();
        }

        public void OnItemSaved(object sender, IdEventArgs e)
        {
            // The id of the saved event becomes the view's current event before the list and the
            // enabled state are rebuilt.
            View.EventId = e.Id;
            var viewModel = View.BindingView.GetBoundViewModel();
            viewModel = _builder.ReUpdateViewModel(viewModel, View);
            viewModel = _builder.SetEnabled(viewModel, View);
        }

        public void OnEventDetailsChanged(object sender, IdNameEventArgs<TrnEvent> e)
        {
            TournamentEventViewModel viewModel = View.BindingView.GetBoundViewModel();
            viewModel = _builder.UpdateSelectedEventOnDetailsChanged(viewModel, e.Entity);
        }

        public void EventSelected(TrnEvent trnEvent)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            viewModel = _builder.SelectEvent(viewModel, trnEvent);
            // The detail view reloads using View.EventId as it stands after SelectEvent.
            View.EventDetailView.EventId = View.EventId;
            View.EventDetailView.LoadDetail();
        }

        public void AddNewEvent()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // An event id of 0 makes the detail view load an empty event for the row that
            // createNewRow adds.
            View.EventId = 0;
            _builder.createNewRow(viewModel);
            View.EventDetailView.EventId = View.EventId;
            View.EventDetailView.LoadDetail();
        }

        public void DeleteEvent()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            var trnEvent = viewModel.SelectedEvent;
            // With no selected event, the method returns without deleting or refreshing anything.
            if (trnEvent == null)
            {
                return;
            }

            var trnEventFromDatabase = _tournamentService.GetTrnEventByID(trnEvent.Id);
            if (trnEventFromDatabase != null)
            {
                // Teams are looked up before the event is deleted. If any existed,
                // IsRebuildRegisterRequired is set so the register can be rebuilt.
                var allTeams = _teamService.GetTrnTeamsByEventID(trnEventFromDatabase.Id);
                _eventService.Delete(trnEventFromDatabase);
                if (allTeams.Any())
                {
                    View.IsRebuildRegisterRequired = true;
                }
            }

            // The list and the enabled state are refreshed even when the event was not found in
            // the database.
            viewModel = _builder.ReUpdateViewModel(viewModel, View);
            viewModel = _builder.SetEnabled(viewModel, View);

            View.EventDetailView.EventId = View.EventId;
            View.EventDetailView.LoadDetail();
        }

        private void ItemSaved(object sender, IdEventArgs e)
        {
            View.ItemSaved(this, e);
        }

        private void OnVirtualTypeSelected(object o, EventArgs args)
        {
            // The detail view's type selection is passed on with the presenter as sender and null
            // args, and only when the view has a handler attached.
            if (View.VirtualTypeSelected != null)
                View.VirtualTypeSelected(this, null);
        }

        private void OnBowledTypeSelected(object o, EventArgs args)
        {
            if (View.BowledTypeSelected != null)
                View.BowledTypeSelected(this, null);
        }

        public void CopyEvent(ICopyEventView copyEventForm)
        {
            // After a copy the whole tournament is reloaded. The copy target is this same
            // tournament, and the dialog is shown modally with View as its owner.
            copyEventForm.ItemCopied += (sender, args) => View.Reload(View.TournamentId);
            copyEventForm.ShouldCopy = true;
            copyEventForm.CopyToTournamentId = View.TournamentId;
            copyEventForm.ShowDialog(View);
        }

        public void RebuildAllEntries()
        {
            // The processing view is disposed when its dialog closes. Execute does the work when
            // the view raises ProcessArg.
            using (var rebuildAllEntriesView = _processingViewFactory())
            {
                rebuildAllEntriesView.ProcessArg += Execute;
                rebuildAllEntriesView.ShowDialog();
            }
        }

        private void Execute(ToolCompletedEventArg arg)
        {
            try
            {
                _tournamentService.RebuildAllEntries(View.TournamentId);
                arg.Message = "Rebuild all entries completed.";
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                arg.Message = "Rebuild all entries failed";
                arg.IsWarning = true;
            }
        }

        public void SetEventNameFocus()
        {
            View.EventDetailView.SetEventNameFocus();
        }
    }
}
