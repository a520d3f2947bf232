/*
 * Edits and saves a single tournament event through the SavingPresenter base. The builder loads
 * the model for the tournament and event IDs. The view's bowled/virtual and multiple-entry flags
 * are then set from the model as complementary pairs. Before saving, games per series and players
 * per team are checked. The save turns the model into a TrnEvent, stores the new ID back on the
 * model and raises ItemSaved. The Update methods apply builder defaults for a type change and save
 * at once. Other methods raise view events for squad tabs and name changes.
 */
using System.Linq;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
	public class EventDetailPresenter : SavingPresenter<EventDetailViewModel>
	{
		readonly IEventDetailBuilder _builder;
		readonly ITrnEventService _trnEventService;
		readonly ITrnTeamService _teamService;

		public EventDetailPresenter(
			IEventDetailBuilder builder,
			ITrnEventService trnEventService,
			ITrnTeamService teamService)
		{
			_builder = builder;
			_trnEventService = trnEventService;
			_teamService = teamService;
		}

		public IEventDetailView View { get; set; }

		protected override EventDetailViewModel GetViewModelBindings()
		{
			// A missing tournament ID is passed as 0.
			var viewModel = _builder.GetViewModel(View.TournamentId.GetValueOrDefault(), View.EventId);

			View.IsBowled = viewModel.IsBowledEvent;
			View.IsVirtual = !viewModel.IsBowledEvent;
			View.IsMultipleEntry = viewModel.IsMultipleEntry;
			View.IsMultipleEntryNo = !viewModel.IsMultipleEntry;

			return viewModel;
		}

		protected override IBindingValidatingView<EventDetailViewModel> GetView()
		{
			return View;
		}

		protected override bool BeforeSaveAction(EventDetailViewModel viewModel)
		{
			//Validation rules for data entered
			var gamesPerSeries = viewModel.GamesPerSeries ?? 0;

			// A null value counts as 0, so a bowled event with no games per series fails. For
			// example, 0 or 7 is rejected and 3 passes, while other event types skip this check.
			if (viewModel.Type == EventTypes.EventBowled.Code && (gamesPerSeries < 2 || gamesPerSeries > 6))
			{
				View.SendWarningMessage("The games per series must be between 2 and 6");
				return false;
			}

			// Only a supplied value is checked: null passes, while 0 or any negative number is
			// rejected.
			if ((viewModel.PlayersPerTeam ?? 0) < 1 && viewModel.PlayersPerTeam.HasValue)
			{
				View.SendWarningMessage("There must be at least one player per team.");
				return false;
			}

			return true;
		}

		protected override BaseResponse SaveViewModel(EventDetailViewModel viewModel)
		{
			_builder.UpdateViewModelBooleans(viewModel, View);

			var entity = _builder.CreateTrnEvent(viewModel);
			var response = _trnEventService.Save(entity);

			if (response.IsSuccessful)
			{
				// The ID is copied back only on success, so AfterSaveAction raises ItemSaved with
				// the saved event's ID.
				viewModel.EventId = entity.Id;
			}

			return response;
		}

		protected override void AfterSaveAction(EventDetailViewModel viewModel)
		{
			base.AfterSaveAction(viewModel);

			if (View.ItemSaved != null)
			{
				View.ItemSaved(this, new IdEventArgs(viewModel.EventId));
			}
		}

		public void UpdateAndDefaultVirtualProperties()
		{
			var viewModel = View.BindingView.GetBoundViewModel();
			// Defaults are applied to the bound model first, so the save that follows includes
			// them.
			_builder.UpdateVirtualProperties(viewModel);

			Save();
		}

		public void UpdateAndDefaultBowlProperties()
		{
			var viewModel = View.BindingView.GetBoundViewModel();
			_builder.UpdateBowledProperties(viewModel);

			Save();
		}

		public void UpdateMultipleEntryProperties()
		{
			var viewModel = View.BindingView.GetBoundViewModel();
			_builder.UpdateMultipleEntryProperties(viewModel, View.IsMultipleEntry);

			Save();
		}

		public void RemoveSquadTab()
		{
			if (View.VirtualTypeSelected != null)
			{
				View.VirtualTypeSelected(this, null);
			}
		}

		public void AddSquadTab()
		{
			if (View.BowledTypeSelected != null)
			{
				View.BowledTypeSelected(this, null);
			}
		}

		public void EventsToInclude(IEventsToIncludeView eventsToIncludeView)
		{
			var viewModel = View.BindingView.GetBoundViewModel();

			// The event is saved first, so the dialog gets a session and an event ID; if the save
			// fails, the dialog is not shown.
			if (Save())
			{
				eventsToIncludeView.sessionId = viewModel.TournamentId;
				eventsToIncludeView.virtualEventId = viewModel.EventId;

				eventsToIncludeView.ShowDialog(View);
			}
			else
			{
				View.SendMessage("You must provide the default virtual event information before adding related events.");
			}
		}

		public void UpdateDivisionSummary()
		{
			var viewModel = View.BindingView.GetBoundViewModel();
			viewModel = _builder.UpdateDivisionSummary(viewModel);

			View.BindingView.Bind(viewModel);
		}

		public void UpdateEventName(string eventName)
		{
			var viewModel = View.BindingView.GetBoundViewModel();
			viewModel.Name = eventName;

			// The entity is built only to carry in the event arguments; nothing is saved here.
			var entity = _builder.CreateTrnEvent(viewModel);
			if (View.EventDetailsChanged != null)
			{
				View.EventDetailsChanged(this, new IdNameEventArgs<TrnEvent>(entity, eventName));
			}
		}

		public bool CheckEventHasTeams()
		{
			// Looks teams up by View.EventId, not by the bound model.
			var teams = _teamService.GetTrnTeamsByEventID(View.EventId);
			return teams.Any();
		}
	}
}
