/*
 * Compares two person records and merges one into the other. It runs in one of two modes: a single
 * pair whose ids are stored by LoadBowler and built by the builder, or a reconciliation manager
 * that walks a sequence of pairs and whose move and ignore flags are copied into each view model.
 * LoadBowler must be called before bindings are requested, since GetViewModelBindings reads the
 * stored ids or manager. A merge calls the person service's Merge, then fetches and deletes the
 * source person. When that delete succeeds in manager mode, the pair is ignored and the next one
 * is bound, and the view closes when none is left.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Options;
using FENROVAN.WinLABS.Reporting.Common.Reports;
using FENROVAN.WinLABS.WinForms.Forms.Reporting;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;
using System;
using System.Linq;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools
{
    public class DuplicatePersonReconciliationPresenter : BindingBasePresenter<DuplicatePersonReconciliationViewModel>
    {
        private readonly IDuplicatePersonReconciliationBuilder _builder;
        private readonly IPersonService _personService;
        private readonly Func<IPersonSearchView> _searchPersonFactory;
        private readonly IReportFactory _reportFactory;
        /// <summary>
        /// Ids used only when no manager is set; both are passed as they are to the builder, so the
        /// second may be null.
        /// </summary>
        private long? _firstBowlerId;
        private long? _secondBowlerId;
        /// <summary>
        /// When set, the manager takes precedence over the stored ids in GetViewModelBindings, and
        /// Merge uses it to advance after a delete.
        /// </summary>
        private IDuplicateReconciliationManager _duplicateReconciliationManager;

        public IDuplicatePersonReconciliationView View { get; set; }
        
        public DuplicatePersonReconciliationPresenter(IDuplicatePersonReconciliationBuilder builder, 
            IPersonService personService, Func<IPersonSearchView> searchPersonFactory,
            IReportFactory reportFactory)
        {
            _builder = builder;
            _personService = personService;
            _searchPersonFactory = searchPersonFactory;
            _reportFactory = reportFactory;

        }

        protected override DuplicatePersonReconciliationViewModel GetViewModelBindings()
        {
            if(_duplicateReconciliationManager != null)
            {
                // CurrentViewModel supplies the pair's two ids, and CreateViewModel adds the
                // navigation flags.
                return CreateViewModel(_duplicateReconciliationManager.CurrentViewModel());
            }            
            var viewModel = _builder.GetViewModel(_firstBowlerId, _secondBowlerId);
            return viewModel;
        }

        protected override IBindingValidatingView<DuplicatePersonReconciliationViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Leaves any manager already stored in place, and a stored manager still wins over these
        /// ids.
        /// </summary>
        public void LoadBowler(long bowlerId, long? secondBowlerId = null)
        {
            _firstBowlerId = bowlerId;
            _secondBowlerId = secondBowlerId;
        }
        public void LoadBowler(IDuplicateReconciliationManager duplicateReconciliationManager = null)
        {
            _duplicateReconciliationManager = duplicateReconciliationManager;
        }

        /// <summary>
        /// The opposite side is passed as the comparison person, so the search is prefilled with
        /// its name and birth date, and picking that same person is refused. If SecondPerson has Id
        /// 42, choosing person 42 here gives a warning.
        /// </summary>
        public void ShowSearchFirstBowler()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            var compareTo = viewModel.SecondPerson;
            // The lambda captures the bound view model instance, so the chosen person is written
            // straight into its FirstPerson.
            Action<DuplicatePersonViewModel> setMethod = p => viewModel.FirstPerson = p;
            ShowSearchBowler(compareTo, setMethod);
        }

        public void ShowSearchSecondBowler()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            var compareTo = viewModel.FirstPerson;
            Action<DuplicatePersonViewModel> setMethod = p => viewModel.SecondPerson = p;
            ShowSearchBowler(compareTo, setMethod);
        }

        /// <summary>
        /// Keeping the first person merges the second into it; the second becomes the source that
        /// Merge tries to delete.
        /// </summary>
        public void KeepFirst()
        {
            var vm = View.BindingView.GetBoundViewModel();
            if(!ValidateMerge(vm))
            {
                return;
            }

            Merge(vm.SecondPerson, vm.FirstPerson, vm);
        }

        public void KeepSecond()
        {
            var vm = View.BindingView.GetBoundViewModel();
            if (!ValidateMerge(vm))
            {
                return;
            }
            Merge(vm.FirstPerson, vm.SecondPerson, vm);
        }

        public void ShowFirstBowlerReport()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            ShowReport(viewModel.FirstPerson);
        }

        public void ShowSecondBowlerReport()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            ShowReport(viewModel.SecondPerson);
        }

        public void PrintBothProfiles()
        {            
            var viewModel = View.BindingView.GetBoundViewModel();
            // The first profile window is aligned left and the second right, so both can be seen
            // side by side.
            ShowReport(viewModel.FirstPerson, true);
            ShowReport(viewModel.SecondPerson, false);

        }

        /// <summary>
        /// The three navigation methods read the manager directly, so they need a manager stored by
        /// LoadBowler; a move that is not allowed is a silent no-op.
        /// </summary>
        public void MoveToPreviousPair()
        {
            if(!_duplicateReconciliationManager.CanMoveBack())
            {
                return;
            }
            // The returned pair is bound, and a null pair closes the view.
            var pair = _duplicateReconciliationManager.MoveBack();
            BindPair(pair);
        }

        public void MoveToNextPair()
        {
            if (!_duplicateReconciliationManager.CanMoveNext())
            {
                return;
            }
            var pair = _duplicateReconciliationManager.MoveNext();
            BindPair(pair);
        }

        public void IgnorePair()
        {
            if (!_duplicateReconciliationManager.CanIgnore())
            {
                return;
            }
            var pair = _duplicateReconciliationManager.Ignore();
            BindPair(pair);
        }

        /// <summary>
        /// An Id of 0 on either side counts as a missing person.
        /// </summary>
        private bool ValidateMerge(DuplicatePersonReconciliationViewModel vm)
        {
            if (vm.FirstPerson.Id == 0 || vm.SecondPerson.Id == 0)
            {
                View.SendWarningMessage("Both bowlers are needed in order to merge.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The model may be null, in which case the search starts blank and no same-person check
        /// applies.
        /// </summary>
        private void ShowSearchBowler(DuplicatePersonViewModel model, Action<DuplicatePersonViewModel> callBack)
        {
            using (var searchView = _searchPersonFactory.Invoke())
            {
                searchView.Title = "Search for duplicated person";
                searchView.IsEditPersonVisible = false;
                if (model != null)
                {
                    searchView.FirstName = model.FirstName;
                    searchView.LastName = model.LastName;
                    searchView.BirthDate = model.BirthDay;
                }

                // Selections that are not a Person are ignored. A valid one is reloaded through
                // the builder, so the side being set gets a full comparison view model rather than
                // the search entity.
                searchView.ItemSelected += (sender, args) =>
                {
                    var person = args.Entity as Person;
                    if (person != null)
                    {
                        if (model != null && model.Id == person.Id)
                        {
                            View.SendWarningMessage("Cannot select the same person.");
                            return;
                        }

                        var personModelToCompare = _builder.GetPerson(person.Id);
                        callBack(personModelToCompare);
                    }
                };

                searchView.ShowDialog(View);
            }
        }

        /// <summary>
        /// A merge runs in this order: Merge, then fetch and delete the source only if the merge
        /// succeeded. A failed delete still shows a confirmation, but its wording asks the user to
        /// check both records and delete the duplicate by hand.
        /// </summary>
        private void Merge(DuplicatePersonViewModel fromPerson, DuplicatePersonViewModel toPerson, DuplicatePersonReconciliationViewModel vm)
        {
            var deletedFromPerson = false;

            var mergeResponse = _personService.Merge(fromPerson.Id, toPerson.Id);

            DuplicateReconciliationPairViewModel nextPair = null;

            if (mergeResponse.IsSuccessful)
            {
                
                var model = _personService.Get(fromPerson.Id, true);
                var deleteResponse = _personService.Delete(model);

                if (deleteResponse.IsSuccessful)
                {
                    deletedFromPerson = true;
                    ClearDeletedPerson(fromPerson, vm);
                    if (_duplicateReconciliationManager != null)
                    {
                        // Ignore drops the merged pair and returns the next one, which is bound
                        // below.
                        nextPair = _duplicateReconciliationManager.Ignore();
                    }
                }
                ShowConfirmation(fromPerson, toPerson, deletedFromPerson);

            }
            else
            {
                var errors = mergeResponse.GetAllValidationMessages().ToList();
                // Repeated messages are collapsed by text with the first of each kept; three "X"
                // messages and one "Y" give two entries.
                var exceptions = errors.GroupBy(m => m.Message).Select(g => g.FirstOrDefault()).ToList();
                ShowOnlyErrors(exceptions, View, "The roles and history couldn't be merged");
            }

            // The next pair is rebound only after a successful delete in manager mode; otherwise
            // the current pair stays on screen.
            if (_duplicateReconciliationManager != null)
            {
                if (deletedFromPerson)
                {
                    BindPair(nextPair);
                }
            }
        }

        /// <summary>
        /// Compares references, so fromPerson must be the very instance held by vm, which KeepFirst
        /// and KeepSecond ensure. Any other instance clears the second side.
        /// </summary>
        private static void ClearDeletedPerson(DuplicatePersonViewModel fromPerson,
                                        DuplicatePersonReconciliationViewModel vm)
        {
            if (vm.FirstPerson == fromPerson)
            {
                vm.FirstPerson = new DuplicatePersonViewModel();
            }
            else
            {
                vm.SecondPerson = new DuplicatePersonViewModel();
            }
        }

        /// <summary>
        /// Builds one of two messages, depending on whether the source person was deleted after the
        /// merge.
        /// </summary>
        private void ShowConfirmation(DuplicatePersonViewModel fromPerson, DuplicatePersonViewModel toPerson, 
            bool deletedFromPerson)
        {
            var fromPersonName = NameCreator.GetFirstNameFirst(fromPerson);
            var toPersonFirstName = NameCreator.GetFirstNameFirst(toPerson);
            string msg;

            if (deletedFromPerson)
            {
                msg = "The roles and history for " + fromPersonName + " Have been merged into the" + Environment.NewLine +
                      "roles and history for " + toPersonFirstName + Environment.NewLine + Environment.NewLine +
                      fromPersonName + " has been deleted from WinLABS database." + Environment.NewLine;
            }
            else
            {
                msg = "The roles and history for " + fromPersonName + " Have been merged into the" + Environment.NewLine +
                      "roles and history for " + toPersonFirstName + Environment.NewLine + Environment.NewLine +
                      "Please review the changes made to both the duplicate and the" + Environment.NewLine +
                      "correct persons. After all information has been verified to be" + Environment.NewLine +
                      "correct, delete the duplicate person (" + fromPersonName + ") from WinLABS." + Environment.NewLine;
            }
            View.SendInformationMessage(msg);
        }

        /// <summary>
        /// A null alignLeft leaves the report window where it opened; true aligns it left and false
        /// aligns it right. A missing bowler or an Id of 0 gives a warning and no report.
        /// </summary>
        private void ShowReport(DuplicatePersonViewModel bowler, bool? alignLeft = null)
        {
            if (bowler == null || bowler.Id == 0)
            {
                View.SendWarningMessage("A bowler is required.");
                return;
            }
            // The factory result is used through IBowlerReport to load the bowler and through
            // IReport to display it.
            var report = (IBowlerReport)_reportFactory.Create(ReportNames.CreateBowlerProfileReport);

            report.LoadBowler(bowler.Id, false);

            var reportView = View.MainView.ShowReport("Bowler Profile", (IReport)report, true, null);

            // Alignment is skipped when ShowReport returns no window.
            if (alignLeft != null && reportView != null)
            {
                if (alignLeft.Value)
                {
                    View.MainView.AlignWindowLeft(reportView);
                }
                else
                {
                    View.MainView.AlignWindowRight(reportView);
                }
            }
        }

        private void BindPair(DuplicateReconciliationPairViewModel pair)
        {
            // A null pair means the manager has nothing left to show, so the screen closes.
            if(pair == null)
            {
                View.Close();
                return;
            }
           var vm = CreateViewModel(pair);
            View.BindingView.Bind(vm);
        }

        /// <summary>
        /// The flags are read after the builder call and need a non-null manager.
        /// </summary>
        private DuplicatePersonReconciliationViewModel CreateViewModel(DuplicateReconciliationPairViewModel pair)
        {
            var vm = _builder.GetViewModel(pair.Id1, pair.Id2);
            vm.CanMoveBack = _duplicateReconciliationManager.CanMoveBack();
            vm.CanMoveNext = _duplicateReconciliationManager.CanMoveNext();
            vm.CanIgnore = _duplicateReconciliationManager.CanIgnore();
            return vm;
        }        
    }
}
