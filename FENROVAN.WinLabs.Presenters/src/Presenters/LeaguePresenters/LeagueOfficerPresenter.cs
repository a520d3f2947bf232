/*
 * Lets the user edit a league's officer list in memory and writes the changes to the officer
 * service only when the form is saved. Add, delete, replace and role-combination actions change
 * the bound view model's Officers collection and record entity objects in two pending lists,
 * `_officersToAdd` and `_officersToRemove`. After each such change the view model is marked dirty
 * and rebound. `SaveViewModel` replays the pending lists through the service and empties them.
 * `View` must be assigned before any member that reads it is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using ILeagueService = FENROVAN.WinLABS.Business.ILeagueService;

namespace FENROVAN.WinLabs.Presenters.Presenters.LeaguePresenters
{
    public class LeagueOfficerPresenter : SavingPresenter<LeagueOfficerFormViewModel>
    {
        private readonly ILeagueOfficerBuilder _builder;
        private readonly ILeagueOfficerService _officerService;
        private readonly ILeagueService _leagueService;

        public ILeagueOfficerView View { get; set; }
        /// <summary>
        /// Officers created since the last save. If one of them is deleted before saving, it is
        /// taken out of this list rather than queued in `_officersToRemove`, so the service never
        /// gets a Delete call for an officer it never saved.
        /// </summary>
        private readonly List<OBOfficer> _officersToAdd = new List<OBOfficer>();
        /// <summary>
        /// Officers queued for deletion at the next save. These are only officers that were not
        /// pending adds when they were deleted.
        /// </summary>
        private readonly List<OBOfficer> _officersToRemove = new List<OBOfficer>();

        public LeagueOfficerPresenter(ILeagueOfficerBuilder builder, ILeagueOfficerService officerService,
                                      ILeagueService leagueService)
        {
            _builder = builder;
            _officerService = officerService;
            _leagueService = leagueService;
        }

        #region Overridden SavingPresenter Methods

        protected override LeagueOfficerFormViewModel GetViewModelBindings()
        {
            // The builder produces the view model from the view's session id, managed and youth
            // flags and league type.
            var viewModel = _builder.GetViewModel(View.SessionId, View.IsManaged, View.IsYouth, View.LeagueType);
            return viewModel;
        }

        protected override IBindingValidatingView<LeagueOfficerFormViewModel> GetView()
        {
            return View;
        }

        protected override bool Validate(LeagueOfficerFormViewModel viewModel)
        {
            var local = View;
            var officers = GetOfficers(viewModel);
            // The service checks the whole current officer list against the view's managed, youth
            // and league-type settings. On failure, its messages are shown and base validation is
            // skipped.
            var response = _officerService.VerifyLeagueOfficers(officers, local.IsManaged, local.IsYouth, local.LeagueType);
            if (!response.IsSuccessful)
            {
                ShowValidations(response);
                return false;
            }

            return base.Validate(viewModel);
        }

		protected override BaseResponse SaveViewModel(LeagueOfficerFormViewModel viewModel)
        {
            var response = new ChangeResponse();

            // A `BeforeSave` handler can cancel the save. Returning `Cancelled` here happens
            // before any service call, so both pending lists stay intact for the next attempt.
            var viewEvent = View.BeforeSave;
            if (viewEvent != null)
            {
                var eventArgs = new CancelEventArgs();
                viewEvent(View, eventArgs);
                if (eventArgs.Cancel)
                {
                    return BaseResponse.Cancelled;
                }
            }

            if (_officersToAdd.Count > 0 ||
                _officersToRemove.Count > 0)
            {
                foreach (var officer in _officersToAdd)
                {
                    // The session id is stamped on each new officer at save time, from the view's
                    // current `SessionId`.
                    officer.OBSessionId = View.SessionId;
                    var delegateResponse = _officerService.Save(officer);
                    response.AddResponse(delegateResponse);
                }
                // The list is cleared after the loop whatever the individual responses were, and
                // the same is done for removals below.
                _officersToAdd.Clear();

                foreach (var officer in _officersToRemove)
                {
                    var delegateResponse = _officerService.Delete(officer);
                    response.AddResponse(delegateResponse);
                }
                _officersToRemove.Clear();
            }

            //Send save confirmation message
            if (response.IsSuccessful)
            {
                // The confirmation is sent only when the combined `ChangeResponse` reports
                // success.
                var confirmationMessage = "League officers changes were saved";
                View.SendConfirmationMessage(confirmationMessage);
            }

            // `AfterSave` is raised with the presenter as sender. The view is then rebound with
            // the same view model instance.
            var afterSave = View.AfterSave;
            if (afterSave != null)
            {
                afterSave(this, EventArgs.Empty);
            }
            View.BindingView.Bind(viewModel);

            return response;
        }
        #endregion


        /// <summary>
        /// Opens a modal person-detail dialog for the selected officer and does nothing when no
        /// officer is selected. The dialog's `ItemSaved` event is wired to `PersonUpdated`, so
        /// edits made there flow back into the officer list. The view is disposed when the dialog
        /// closes.
        /// </summary>
        public void ViewOfficer(Func<IPersonDetailView> detailViewFactory)
        {
            var cacheViewModel = View.BindingView.GetBoundViewModel();

            if (cacheViewModel.SelectedOfficer == null)
                return;

            var league = _leagueService.Get(cacheViewModel.LeagueId, true);

            using (var personDetailView = detailViewFactory())
            {
                personDetailView.PersonId = cacheViewModel.SelectedOfficer.Officer.PersonId;
                personDetailView.League = league;
                personDetailView.IsViewEnabled = true;
                personDetailView.ItemSaved += PersonUpdated;
                personDetailView.ShowDialog(View);
            }
        }

        /// <summary>
        /// Reads the currently bound view model and pushes the saved person into it.
        /// </summary>
        private void PersonUpdated(object sender, FENROVAN.WinLABS.Business.EntityEvents.PersonSavedEventArgs e)
        {
            var cachedViewModel = View.BindingView.GetBoundViewModel();
            UpdateInformationByPersonId(cachedViewModel, e.Person);
        }

        /// <summary>
        /// The singular-role check and the blank-role check both run before the search dialog
        /// opens. The person picked in the dialog is handled by `PersonSelectedForSave`.
        /// </summary>
        public void Add(IPersonSearchView personSearchView)
        {
            var viewModel = View.BindingView.GetBoundViewModel();

            var validOperationForAdd = ValidateBeforeAdding(viewModel);
            if (!validOperationForAdd || string.IsNullOrWhiteSpace(viewModel.SelectedRole))
            {
                return;
            }

            personSearchView.ItemSelected += PersonSelectedForSave;
            personSearchView.ShowDialog(View);
        }

        public void Delete()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            var selectedOfficer = viewModel.SelectedOfficer;
            DeleteOfficer(selectedOfficer, viewModel);
        }

        /// <summary>
        /// When `isCombiningRoles` is false and the builder reports that one person already holds
        /// both roles, the flag is forced back to true and rebound. Unchecking therefore never
        /// splits the roles. When combining, the single existing secretary or treasurer is copied
        /// into the missing role. For example, with one treasurer and no secretary, that
        /// treasurer's officer record is added again as Secretary.
        /// </summary>
        public void CombineTreasurerAndSecretaryRoles(bool isCombiningRoles)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            var officers = GetOfficers(viewModel);
            if (isCombiningRoles == false)
            {
                var areTreasurerAndSecretarySame = _builder.IsTreasurerAndSecretaryTheSame(officers);
                if (areTreasurerAndSecretarySame)
                {
                    viewModel.IsTreasurerAndSecretary = true;
                    View.BindingView.Bind(viewModel);
                }
                return;
            }

            var secretaries = officers.Where(x => x.Role == LeagueOfficers.Secretary.Code).ToList();
            var treasurers = officers.Where(x => x.Role == LeagueOfficers.Treasurer.Code).ToList();
            var isSafeToCombine = ValidateForRoleCombination(secretaries, treasurers);
            if (!isSafeToCombine)
            {
                // If combining fails validation, the checkbox is reset to unchecked in the view.
                viewModel.IsTreasurerAndSecretary = false;
                View.BindingView.Bind(viewModel);
                return;
            }

            var secretary = secretaries.FirstOrDefault();
            var treasurer = treasurers.FirstOrDefault();

            if (secretary == null && treasurer != null)
            {
                viewModel.IsTreasurerAndSecretary = true;
                AddOfficer(viewModel, treasurer, LeagueOfficers.Secretary);
            }
            else if (treasurer == null && secretary != null)
            {
                viewModel.IsTreasurerAndSecretary = true;
                AddOfficer(viewModel, secretary, LeagueOfficers.Treasurer);
            }
            else
            {
                // `ValidateForRoleCombination` passes only for one secretary with no treasurer, or
                // one treasurer with no secretary. Both of those are handled above, so this branch
                // is reached only if that check changes.
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Handles the search dialog's selection. Only `Person` entities are used, and the role
        /// comes from the form's `SelectedRole`. An unresolved role makes this a no-op.
        /// </summary>
        private void PersonSelectedForSave(object sender, IdNameEventArgs args)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            var person = args.Entity as Person;
            if (person != null)
            {
                var leagueOfficerType = Choice.Get<LeagueOfficers>(viewModel.SelectedRole);
                if (leagueOfficerType == null)
                {
                    return;
                }
                AddOfficer(viewModel, person, leagueOfficerType);
            }
        }

        /// <summary>
        /// Swaps the selected officer for another person in the same role. Validation runs first,
        /// so a duplicate leaves the selected officer in place. The deletion skips the confirmation
        /// prompt because this is a replacement.
        /// </summary>
        private void ReplaceOfficer(Person person, LeagueOfficers leagueOfficerType)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            var selectedOfficer = viewModel.SelectedOfficer;
            var officerVm = _builder.CreateOfficer(person, leagueOfficerType);
            if (!ValidateForAdd(viewModel, officerVm.Officer))
            {
                return;
            }
            DeleteOfficer(selectedOfficer, viewModel, true);
            AddOfficer(viewModel, officerVm);
            viewModel.IsDirty = true;
            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Removes an officer row after an optional yes/no prompt. Null selections or a missing
        /// `Officer` are ignored. A pending add is simply cancelled; anything else is queued for
        /// deletion.
        /// </summary>
        private void DeleteOfficer(LeagueOfficerViewModel selectedOfficerVm, LeagueOfficerFormViewModel viewModel, bool skipPrompt = false)
        {
            if (selectedOfficerVm == null)
            {
                return;
            }

            var officer = selectedOfficerVm.Officer;
            if (officer == null)
            {
                return;
            }

            if (!skipPrompt)
            {
                var proceedDelete = View.AskYesNoQuestion("Are you sure you want to delete this officer?", false);
                if (!proceedDelete)
                {
                    return;
                }
            }

            if (_officersToAdd.Contains(officer))
            {
                _officersToAdd.Remove(officer);
            }
            else
            {
                _officersToRemove.Add(officer);
            }

            viewModel.Officers.Remove(selectedOfficerVm);

            var officers = GetOfficers(viewModel);
            // Removing a row can break the secretary/treasurer pairing, so the combined flag is
            // recomputed from the officers that remain.
            viewModel.IsTreasurerAndSecretary = _builder.IsTreasurerAndSecretaryTheSame(officers);

            viewModel.IsDirty = true;
            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Applies a saved person to every row with that person's id, since one person can hold
        /// several roles. When no row matches, the saved person replaces the selected officer,
        /// keeping that officer's role.
        /// </summary>
        private void UpdateInformationByPersonId(LeagueOfficerFormViewModel viewModel, Person person)
        {
            var officerVmList = viewModel.Officers.Where(o => o.Officer.PersonId == person.Id).ToList();
            if (officerVmList.Count == 0)
            {
                //this occures only when we change Name table, see 'ViewOfficer' method
                //we have old Officer that doesn't have any links with new Name in officer list!
                var selectedOfficerType = Choice.Get<LeagueOfficers>(viewModel.SelectedOfficer.Officer.Role);
                ReplaceOfficer(person, selectedOfficerType);
                return;
            }

            foreach (var officerVm in officerVmList)
            {
                _builder.UpdateOfficer(officerVm, person);
            }
        }

        /// <summary>
        /// Builds an officer row for a person chosen in search.
        /// </summary>
        private void AddOfficer(LeagueOfficerFormViewModel viewModel, Person person, LeagueOfficers leagueOfficerType)
        {
            var officerVm = _builder.CreateOfficer(person, leagueOfficerType);
            AddOfficer(viewModel, officerVm);
        }

        /// <summary>
        /// Builds a row from an existing officer record in a new role. This is used when combining
        /// secretary and treasurer.
        /// </summary>
        private void AddOfficer(LeagueOfficerFormViewModel viewModel, OBOfficer officer, LeagueOfficers leagueOfficerType)
        {
            var officerVm = _builder.CreateOfficer(officer, leagueOfficerType);
            AddOfficer(viewModel, officerVm);
        }

        /// <summary>
        /// Shared by every add path: validate, queue the entity for saving, append it, re-sort
        /// through the builder, mark dirty and rebind. An invalid add changes nothing.
        /// </summary>
        private void AddOfficer(LeagueOfficerFormViewModel viewModel, LeagueOfficerViewModel addedOfficerVm)
        {
            var isValid = ValidateForAdd(viewModel, addedOfficerVm.Officer);
            if (!isValid)
            {
                return;
            }

            _officersToAdd.Add(addedOfficerVm.Officer);

            viewModel.Officers.Add(addedOfficerVm);
            _builder.Sort(viewModel.Officers);

            viewModel.IsDirty = true;

            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// The checks run in order. A person already in both roles, or no secretary and no
        /// treasurer at all, fails silently. One of each, or more than one of either, fails with a
        /// warning. For example, 2 secretaries and 0 treasurers fails at the `secretaries.Count
        /// &gt; 1` check. Only the counts (1,0) and (0,1) pass.
        /// </summary>
        private bool ValidateForRoleCombination(List<OBOfficer> secretaries, List<OBOfficer> treasurers)
        {
            foreach (var secretary in secretaries)
            {
                var @object = treasurers.FirstOrDefault(x => x.PersonId == secretary.PersonId);
                if (@object != null)
                {
                    return false;
                }
            }

            if (treasurers.Count == 0 && secretaries.Count == 0)
            {
                return false;
            }

            if (treasurers.Count == 1 && secretaries.Count == 1)
            {
                View.SendWarningMessage(
                    "WinLABS cannot tell which person to remove and which to keep. Delete one of the secretaries or treasurers and try again");
                return false;
            }

            if (secretaries.Count > 1)
            {
                View.SendWarningMessage(
                    "WinLABS cannot tell which secretary to choose. Delete one of the secretaries and try again");
                return false;
            }

            if (treasurers.Count > 1)
            {
                View.SendWarningMessage(
                    "WinLABS cannot tell which treasurer to choose. Delete one of the treasurers and try again");
                return false;
            }

            return true;
        }

        private bool ValidateBeforeAdding(LeagueOfficerFormViewModel viewModel)
        {
            var leageOfficerType = Choice.Get<LeagueOfficers>(viewModel.SelectedRole);
            // President, Secretary, Treasurer and LeagueManager allow a single holder. Other roles
            // can have any number of holders.
            var treatedAsSingularRole = leageOfficerType == LeagueOfficers.President ||
                                        leageOfficerType == LeagueOfficers.Secretary ||
                                        leageOfficerType == LeagueOfficers.Treasurer ||
                                        leageOfficerType == LeagueOfficers.LeagueManager;
            if (treatedAsSingularRole)
            {
                var officers = GetOfficers(viewModel);
                if (officers.Any(x => x.Role == leageOfficerType.Code))
                {
                    View.SendWarningMessage(string.Format("A league may only have one {0}", leageOfficerType.Name));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Requires a selected role and rejects the same person already in the same role. The same
        /// person in a different role is allowed, which role combination depends on.
        /// </summary>
        private bool ValidateForAdd(LeagueOfficerFormViewModel viewModel, OBOfficer addedOfficer)
        {
            if (string.IsNullOrEmpty(viewModel.SelectedRole))
            {
                View.SendWarningMessage("A role must be selected before an officer can be chosen");
                return false;
            }

            var officers = GetOfficers(viewModel);
            if (officers.Any(x => x.PersonId == addedOfficer.PersonId && x.Role == addedOfficer.Role))
            {
                View.SendWarningMessage("The chosen person is already in the selected role");
                return false;
            }
            return true;
        }

        private List<OBOfficer> GetOfficers(LeagueOfficerFormViewModel viewModel)
        {
            // Returns a new list of the entity objects, so callers can filter it without altering
            // the view model's collection.
            return viewModel.Officers.Select(o => o.Officer).ToList();
        }
    }
}
