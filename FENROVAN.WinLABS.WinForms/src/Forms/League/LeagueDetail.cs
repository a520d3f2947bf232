/*
 * Edits a league record by binding ViewModelBindingSource to a LeagueDetailViewModel and passing
 * loading, saving and field-change handling to LeagueDetailPresenter. The constructor must build
 * the presenter before the binding and validation views, and Load must run the presenter's load
 * before the lane-condition radio buttons are built from the bound view model. Lane conditions are
 * the only inputs built in code, and the form itself reports an error when none are selected. The
 * _isLoading flag is shared by Load and the Active checkbox handler, so changes made while loading
 * or by the presenter are not passed on again.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Utility;
using System.Collections.ObjectModel;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.WinForms.Forms.League
{
    public partial class LeagueDetail : BaseForm, ILeagueDetailView
    {
        private readonly LeagueDetailPresenter _presenter;

        public IValidatingView<LeagueDetailViewModel> ValidatingView { get; set; }
        public IBindingView<LeagueDetailViewModel> BindingView { get; set; }

        public long? SessionIdToLoad { get; set; }
        public long CenterIdToLoad { get; set; }

        /// <summary>
        /// True during Load and while ChangeActiveStatus runs, so checkbox changes caused by either
        /// do not call the presenter again.
        /// </summary>
        bool _isLoading;

        public LeagueDetail()
        {
            InitializeComponent();

            this._presenter = ServiceLocator.GetPresenter<LeagueDetailPresenter>(this);
            this.Presenter = this._presenter;

            this.BindingView = this.CreateBindingControl<LeagueDetailViewModel>(this.ViewModelBindingSource);
            // Both views wrap the same ViewModelBindingSource; the validation view also gets the
            // binding view and buttonSave.
            this.ValidatingView = this.CreateValidationControl<LeagueDetailViewModel>(this.ViewModelBindingSource, this.BindingView, this.buttonSave);
        }

        #region events

        private void LeagueDetail_Load(object sender, EventArgs e)
        {
            _isLoading = true;

            this._presenter.Load(true, false, true);

            // Read after the presenter's Load, so the lane buttons reflect the data just loaded.
            LeagueDetailViewModel viewModel = this.BindingView.GetBoundViewModel();

            UpdateLaneConditions(viewModel);

            _isLoading = false;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Refreshes the lane error before saving, so it shows even if no lane button was
            // touched.
            UpdateLaneConditionValidations();
            this._presenter.Save();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonOfficers_Click(object sender, EventArgs e)
        {
            UpdateLaneConditionValidations();
            this._presenter.ButtonOfficersSelected = true;
            // ViewOfficers runs only when the save succeeds.
            if (this._presenter.Save())
            {                
                _presenter.ViewOfficers();
            }
        }

        private void buttonRegister_Click(object sender, EventArgs e)
        {
            UpdateLaneConditionValidations();
            if (this._presenter.Save())
            {
                // Id and name are read after a successful save, so LeagueRegister gets the saved
                // league's values.
                LeagueDetailViewModel viewModel = this.BindingView.GetBoundViewModel();
                LeagueRegister view = new LeagueRegister(viewModel.Id, viewModel.LeagueName);
                this._presenter.Register(view);
            }
        }

        private void cbActive_CheckedChanged(object sender, EventArgs e)
        {
            if (this.BindingView.IsLoading || _isLoading)
            {
                return;
            }
            _isLoading = true;
            this._presenter.ChangeActiveStatus(this.cbActive.Checked);
            _isLoading = false;
        }

        private void cboCenter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the binding view's flag is checked here, not _isLoading.
            if (this.BindingView.IsLoading)
            {
                return;
            }
            this._presenter.CenterChanged();
        }
  
        private void ScheduleDateChanged_ValueChanged(object sender, EventArgs e)
        {
            Control ctl = sender as Control;

            if (this.BindingView.IsLoading || ctl == null)
            {
                return;
            }

            // These bindings push on validation by default, so the value is written now for the
            // presenter to see the new date.
            ctl.WriteDataBindings();
            this._presenter.ScheduleDateChanged();            
        }

        #endregion

        public void UpdateLaneConditions(LeagueDetailViewModel viewModel)
        {
            ReadOnlyCollection<LaneConditions> laneConditions = viewModel.DisplayLaneConditions;

            // Cleared first, so repeated calls replace the buttons instead of adding more.
            this.LaneConditionPanel.Controls.Clear();

            foreach (LaneConditions lane in laneConditions)
            {
                RadioButton rb;

                rb = new RadioButton();
                rb.Text = lane.Name;
                rb.Size = new Size(132, 17);
                // The Tag keeps the LaneConditions so check_CheckedChanged can get it back.
                rb.Tag = lane;

                rb.Checked = viewModel.SelectedLaneConditions.Any(l => l.Code == lane.Code);
                // Checked is set before this handler is attached, so the starting selection does
                // not call the presenter.
                rb.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
                // When read-only, clicks no longer change the selection.
                rb.AutoCheck = !viewModel.IsReadOnly;

                this.LaneConditionPanel.Controls.Add(rb);
            }
        }

        private void check_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb == null)
            {
                return;
            }

            LaneConditions lane = (LaneConditions)rb.Tag;

            // Runs for both newly checked and unchecked buttons; each call clears the selection,
            // then reports this button's state.
            _presenter.ClearLaneSelection();
            _presenter.LaneSelectedChanged(lane, rb.Checked);

            UpdateLaneConditionValidations();
        }

        private void UpdateLaneConditionValidations()
        {
            LeagueDetailViewModel viewModel = this.BindingView.GetBoundViewModel();
            if (!viewModel.HasSelectedLaneConditions)
            {
                string sMsg = "At least one lane condition is required.";
                this.errorProvider1.SetError(this.LaneConditionPanel, sMsg);
                return;
            }
            // An empty message removes the error icon from the panel.
            this.errorProvider1.SetError(this.LaneConditionPanel, "");
        }

        private void dateTimePickerScheduleEnds_Leave(object sender, EventArgs e)
        {
            DateTime? endDate = this.dateTimePickerScheduleEnds.Value;

            if (endDate != null)
            {
                if (this.dateTimePickerScheduleBegins.Value != null)
                {
                    // Only warns and does not block leaving; for example, ends 3/1 with begins 3/5
                    // gives the warning. Equal dates pass.
                    if (this.dateTimePickerScheduleEnds.Value < this.dateTimePickerScheduleBegins.Value)
                    {
                        SendWarningMessage("The schedule begins date must be less than/equal to the Schedule Ends date.");
                    }
                }
            }
        }
    }
}
