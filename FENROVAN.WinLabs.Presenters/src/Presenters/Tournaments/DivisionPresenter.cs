/*
 * Manages the list of divisions for a tournament event, together with its embedded detail view.
 * The builder makes the view model from the view's event, division, choice number and type. After
 * binding, the presenter wires the detail view's save and change events back here and loads the
 * selected division into it. Adding, selecting and deleting all set the division ID and reload the
 * detail view. Deleting also flags a register rebuild when the division had teams.
 * RebuildAllEntries opens a processing dialog whose run step rebuilds the entries for the event's
 * session.
 */
using System;
using System.Linq;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Tools;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
	public class DivisionPresenter : BindingBasePresenter<DivisionViewModel>
	{
		readonly IDivisionBuilder _builder;
		readonly ITournamentService _tournamentService;
		readonly ITrnDivisionService _divisionService;
		readonly ITrnEventService _eventService;
		readonly ITrnTeamService _trnTeamService;
		readonly Func<IProcessingView> _processingViewFactory;

		public DivisionPresenter(
			IDivisionBuilder builder, 
			ITournamentService tournamentService,
			ITrnEventService eventService,
			ITrnDivisionService divisionService,
			ITrnTeamService trnTeamService,
			Func<IProcessingView> processingViewFactory)
		{
			_builder = builder;
			_tournamentService = tournamentService;
			_divisionService = divisionService;
			_eventService = eventService;
			_trnTeamService = trnTeamService;
			_processingViewFactory = processingViewFactory;
		}

		public IDivisionView View { get; set; }

		protected override DivisionViewModel GetViewModelBindings()
		{
			var viewModel = _builder.GetViewModel(View.EventId, View.DivisionId, View.ChoiceNumber, View.DivisionType);
			// The enabled state is applied after the model is built, so SetEnabled works on the
			// finished model and the view's settings.
			viewModel = _builder.SetEnabled(viewModel, View);

			return viewModel;
		}

		protected override IBindingValidatingView<DivisionViewModel> GetView()
		{
			return View;
		}

		public void Save()
		{
			View.BindingView.GetBoundViewModel();

			// The actual save is done by the detail view; a false result only shows a warning.
			var detailsSaved = View.DivisionDetailView.Save();
			if (!detailsSaved)
			{
				View.SendWarningMessage("There was a problem saving this division, please make sure you have correctly entered the detail");
				return;
			}
		}

		protected override void AfterBindingAction(DivisionViewModel viewModel)
		{
			base.AfterBindingAction(viewModel);

			View.DivisionId = viewModel.SelectedDivisionId;

			// The detail view gets its event, division and editing flag before LoadDetail, so it
			// loads the matching record in the right mode.
			View.DivisionDetailView.EventId = viewModel.EventId;
			View.DivisionDetailView.DivisionId = viewModel.SelectedDivisionId;
			View.DivisionDetailView.ItemSaved += OnItemSaved;
			View.DivisionDetailView.DivisionDetailsChanged += OnDivisionDetailsChanged;

			View.DivisionDetailView.IsEnabledForEditing = View.IsEnabledForEditing;

			View.DivisionDetailView.LoadDetail();
		}

		public void OnItemSaved(object sender, IdEventArgs e)
		{
			// The saved record's ID becomes the current division, so a new division's ID replaces
			// the 0 set by AddNewDivision.
			View.DivisionId = e.Id;
			var viewModel = View.BindingView.GetBoundViewModel();

			viewModel = _builder.ReUpdateViewModel(viewModel, View);
			viewModel = _builder.SetEnabled(viewModel, View);
		}

		public void OnDivisionDetailsChanged(object sender, IdNameEventArgs<TrnDivision> e)
		{
			var viewModel = View.BindingView.GetBoundViewModel();
			viewModel = _builder.UpdateSelectedDivisionOnDetailsChanged(viewModel, e.Entity);
		}
		
		public void DivisionSelected()
		{
			var viewModel = View.BindingView.GetBoundViewModel();

			// Loads the division the view now reports as selected.
			View.DivisionDetailView.DivisionId = View.DivisionId;
			View.DivisionDetailView.LoadDetail();
		}

		public void AddNewDivision()
		{
			var viewModel = View.BindingView.GetBoundViewModel();

			// ID 0 marks a division that is not yet saved, and the detail view is loaded with that
			// 0.
			View.DivisionId = 0;
			_builder.createNewRow(viewModel);
			View.DivisionDetailView.DivisionId = View.DivisionId;
			View.DivisionDetailView.LoadDetail();
		}

		public void SelectDivision()
		{
			if (View.ItemSelected != null)
			{
				View.ItemSelected(this, new IdEventArgs(View.DivisionId));
			}
		}

		public void DeleteDivision()
		{
			//Get the existing division first
			var viewModel = View.BindingView.GetBoundViewModel();
			var selectedDiv = viewModel.SelectedDivision;

			// With no selected division, nothing is deleted and nothing is refreshed.
			if (selectedDiv == null)
				return;

			var division = _tournamentService.GetTrnDivisionByID(selectedDiv.Id);
			if (division != null)
			{
				// Teams are read before the delete; if any are found, IsRebuildRegisterRequired is
				// set on the view.
				var teams = _trnTeamService.GetTrnTeamsByDivisionID(division.Id);
				_divisionService.Delete(division);

				if (teams.Any())
					View.IsRebuildRegisterRequired = true;
			}

			// Runs even when the lookup found no division, so the list and the detail view are
			// refreshed in both cases.
			viewModel = _builder.ReUpdateViewModel(viewModel, View);
			viewModel = _builder.SetEnabled(viewModel, View);

			View.DivisionDetailView.DivisionId = View.DivisionId;
			View.DivisionDetailView.LoadDetail();

		}

		public void RebuildAllEntries()
		{
			// The dialog is modal, Execute runs when it raises ProcessArg, and the dialog is
			// disposed once ShowDialog returns.
			using (var view = _processingViewFactory())
			{
				view.ProcessArg += Execute;
				view.ShowDialog();
			}
		}

		private void Execute(ToolCompletedEventArg arg)
		{
			var sessionEvent = _eventService.Get(View.EventId, true);

			// When the event is missing, the warning goes to the division view and arg.Message is
			// left unset.
			if (sessionEvent == null)
			{
				View.SendWarningMessage("The Event of the squad could not be found.");
				return;
			}

			try
			{
				_tournamentService.RebuildAllEntries(sessionEvent.OBSessionId);
				arg.Message = "Rebuild all entries completed.";
			}
			catch (Exception ex)
			{
				// Failures are logged in full and turned into a warning on the completion
				// argument, rather than being thrown to the dialog.
				Logger.Error(ex.ToString());
				arg.Message = "Rebuild all entries failed";
				arg.IsWarning = true;
			}

		}
	}
}
