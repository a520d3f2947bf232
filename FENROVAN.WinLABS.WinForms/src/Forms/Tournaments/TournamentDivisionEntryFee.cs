/*
 * Edits a tournament division's prize, expense and linage fees and shows required and optional
 * summaries per person and per team. The constructor gets a presenter for this view from the
 * service locator and builds binding and validation helpers over bindingSource1; Load then has the
 * presenter fill the form. Checkbox handlers set IsFeesOptional or IsLinageFeeIncluded and then
 * ask the presenter to recalculate, while leaving a fee box writes the typed value into the model
 * before recalculating. Changing the prize fee, the expense fee or the optional flag on a division
 * with teams sets IsRebuildRegisterRequired, which OK reads after saving.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    public partial class TournamentDivisionEntryFee : BaseForm, ITournamentDivisionEntryFeeView
    {
        #region Class variables and Properties

        private readonly TournamentDivisionEntryFeePresenter _presenter;

        public IBindingView<TournamentDivisionEntryFeeViewModel> BindingView { get; set; }

        public IValidatingView<TournamentDivisionEntryFeeViewModel> ValidatingView { get; set; }
        
        public long TrnDivisionId { get; set; }
        
        public bool IsFeesOptional { get; set; }
        
        public bool IsLinageFeeIncluded { get; set; }

        public bool IsRebuildRegisterRequired { get; set; }

        public long TournamentId { get; set; }

        public EventHandler<IdNameEventArgs> ItemSaved { get; set; }

        #endregion

        #region Constructors

        public TournamentDivisionEntryFee()
        {
            InitializeComponent();

            // Both auto-save flags are set here, before the presenter is attached.
            IsAutoSave = true;
            ShouldNotAutoSave = true;

            _presenter = ServiceLocator.GetPresenter<TournamentDivisionEntryFeePresenter>(this);
            Presenter = _presenter;

            // bindingSource1 exists only after InitializeComponent, so these calls must stay below
            // it; ValidatingView is built over BindingView, so BindingView comes first.
            BindingView = CreateBindingControl<TournamentDivisionEntryFeeViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl<TournamentDivisionEntryFeeViewModel>(bindingSource1, BindingView);
        }

        #endregion

        #region Load the form

        private void TournamentDivisionEntryFee_Load(object sender, EventArgs e)
        {
            _presenter.Load();
            // Runs after the presenter's load, so initial focus lands on the prize fee box once
            // the values are shown.
            textBoxPrizeFeePerPerson.Select();
        }

        #endregion

        #region Form Control events

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            //update the database
            _presenter.Save();
            
            //check if division has been updated
            if (IsRebuildRegisterRequired)
            {
                // The prompt only appears when a handler flagged a change on a division with
                // teams; Save has already run, and the dialog closes whichever answer is given.
                if (AskYesNoQuestion("Division has been changed. Do you want to rebuild the register to reflect changes?", false))
                {
                    _presenter.RebuildRegister();
                }
            }

            Close();
        }

        private void checkBoxRequiredFees_CheckedChanged(object sender, EventArgs e)
        {
            var checkBox = sender as CheckBox;

            // Bound checkboxes raise CheckedChanged while the model is being loaded, so without
            // this guard loading would count as an edit and could flag a rebuild.
            if (BindingView.IsLoading)
            {
                return;
            }

            // A null sender is treated as unchecked.
            if (checkBox != null && checkBox.Checked == true)
            {
                IsFeesOptional = true;
            }
            else
            {
                IsFeesOptional = false;
            }
            // The flag is set before this call, so the recalculation runs after the new state is
            // stored.
            _presenter.UpdateRequiredFeesProperties();

            //check if division has already been given teams
            if (_presenter.CheckDivisionHasTeams())
            {
                // Once set, this flag is never cleared by this form, so undoing a change still
                // prompts for a rebuild.
                IsRebuildRegisterRequired = true;
            }
        }

        private void checkBoxIncludeLinageFeeInSummary_CheckedChanged(object sender, EventArgs e)
        {
            var checkBox = sender as CheckBox;

            if (BindingView.IsLoading)
            {
                return;
            }

            if (checkBox != null && checkBox.Checked == true)
            {
                IsLinageFeeIncluded = true;
            }
            else
            {
                IsLinageFeeIncluded = false;
            }
            // Unlike the other handlers, a linage change never flags a register rebuild.
            _presenter.UpdateLinageFeeProperties();
        }

        /// <summary>
        /// The bound fee is written back when leaving the box, so totals are recalculated on
        /// leaving the box rather than on each keystroke.
        /// </summary>
        private void textBoxPrizeFeePerPerson_Leave(object sender, EventArgs e)
        {
            foreach (Binding binding in textBoxPrizeFeePerPerson.DataBindings)
            {
                binding.WriteValue();
            }
            _presenter.UpdateRequiredFeesProperties();
        }

        private void textBoxExpenseFeePerPerson_Leave(object sender, EventArgs e)
        {
            foreach (Binding binding in textBoxExpenseFeePerPerson.DataBindings)
            {
                binding.WriteValue();
            }
            _presenter.UpdateRequiredFeesProperties();
        }

        private void textBoxPrizeFeePerPerson_TextChanged(object sender, EventArgs e)
        {
            if (BindingView.IsLoading)
            {
                return;
            }

            //check if division has already been given teams
            if (_presenter.CheckDivisionHasTeams())
            {
                // Only flags the rebuild here; totals wait for Leave, because the binding writes
                // on validation.
                IsRebuildRegisterRequired = true;
            }
        }

        private void textBoxExpenseFeePerPerson_TextChanged(object sender, EventArgs e)
        {
            if (BindingView.IsLoading)
            {
                return;
            }
            
            //check if division has already been given teams
            if (_presenter.CheckDivisionHasTeams())
            {
                IsRebuildRegisterRequired = true;
            }
        }

        #endregion

    }
}
