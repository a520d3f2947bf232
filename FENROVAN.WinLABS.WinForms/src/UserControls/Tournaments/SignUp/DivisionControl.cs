/*
 * Hosts a grid bound to the view model's ListOFDivisions, the embedded division detail control,
 * and buttons that each pass one action to the presenter. Reload stores the event, division,
 * number and type as plain properties and loads the presenter with grid selection events switched
 * off. It then shows either the editing buttons or Select, according to IsEnabled. A grid
 * selection records the row's division Id in DivisionId before the presenter is told. In picker
 * mode, a double click or Select asks the presenter to select the division.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments.SignUp
{
    /// <summary>
    /// The divisions of one event with the detail of the selected division. In the events set-up
    /// divisions are added, changed and deleted here; in the division picker (IsEnabled false)
    /// the list is only for choosing one.
    /// </summary>
    public partial class DivisionControl : BaseControl, IDivisionView
    {
        private readonly DivisionPresenter _presenter;

        public DivisionControl()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<DivisionPresenter>(this);
        }

        /// <summary>
        /// Hidden keeps the forms designer from writing these runtime-only views into the designer
        /// code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBindingView<DivisionViewModel> BindingView { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IValidatingView<DivisionViewModel> ValidatingView { get; set; }

        public EventHandler<IdNameEventArgs> ItemSaved { get; set; }

        public EventHandler<IdEventArgs> ItemSelected { get; set; }

        public long EventId { get; set; }

        public long DivisionId { get; set; }

        public short ChoiceNumber { get; set; }

        public string DivisionType { get; set; }

        public bool IsEnabled { get; set; }

        public bool IsRebuildRegisterRequired { get; set; }

        /// <summary>
        /// Index of the grid column holding the division number.
        /// </summary>
        public int colIndexOfChoiceNumber { get; set; }

        /// <summary>
        /// This always returns the embedded detail control; assignments are ignored.
        /// </summary>
        public IDivisionDetailView DivisionDetailView
        {
            get { return divisionDetailControl1; }
            set { }
        }

        private void DivisionControl_Load(object sender, EventArgs e)
        {
            // Until the service locator has scanned, Load leaves the views uncreated; Reload still
            // creates them through EnsureViews.
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            EnsureViews();
        }

        public void Reload(long? eventId = null, long? divisionId = null, short? choiceNumber = null, string divisionType = null)
        {
            EnsureViews();
            // The handler is unhooked while the presenter loads, so rebinding the grid does not
            // report a selection; it is hooked back afterward.
            dataGridViewDivisions.SelectionChanged -= dataGridViewDivisions_SelectionChanged;

            // Missing arguments become 0 and the type stays null; for example, Reload(eventId: 5)
            // leaves DivisionId and ChoiceNumber at 0.
            EventId = eventId ?? 0;
            DivisionId = divisionId ?? 0;
            ChoiceNumber = choiceNumber ?? 0;
            DivisionType = divisionType;

            ((BindingBasePresenter<DivisionViewModel>)_presenter).Load();

            dataGridViewDivisions.SelectionChanged += dataGridViewDivisions_SelectionChanged;

            buttonNew.Visible = IsEnabled;
            buttonDelete.Visible = IsEnabled;
            buttonSave.Visible = IsEnabled;
            buttonRebuildAllEntries.Visible = IsEnabled;
            // Select is shown only in picker mode, and every Reload resets it, so HideSelectButton
            // must be called after Reload for the hiding to last.
            buttonSelect.Visible = !IsEnabled;
            // The detail is editable only in set-up mode with at least one division row; with an
            // empty grid, New turns editing on.
            DivisionDetailView.IsEnabledForEditing = IsEnabled && dataGridViewDivisions.Rows.Count > 0;
        }

        public void HideSelectButton()
        {
            buttonSelect.Visible = false;
        }

        private void EnsureViews()
        {
            if (BindingView != null)
            {
                return;
            }

            BindingView = CreateBindingControl<DivisionViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        private void dataGridViewDivisions_SelectionChanged(object sender, EventArgs e)
        {
            if (BindingView == null || BindingView.IsLoading)
            {
                return;
            }

            // If there is no current row, or the bound item is not a TrnDivision, DivisionId is
            // left unchanged and the presenter is not called.
            var division = dataGridViewDivisions.CurrentRow == null ? null : dataGridViewDivisions.CurrentRow.DataBoundItem as TrnDivision;
            if (division == null)
            {
                return;
            }

            DivisionId = division.Id;
            _presenter.DivisionSelected();
        }

        private void dataGridViewDivisions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when a header is double-clicked; in set-up mode, double clicks do
            // nothing.
            if (e.RowIndex < 0 || IsEnabled)
            {
                return;
            }

            _presenter.SelectDivision();
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            DivisionDetailView.IsEnabledForEditing = true;
            _presenter.AddNewDivision();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Declining the confirmation leaves the division in place.
            if (!AskYesNoQuestion("Are you sure you want to delete this division?", false))
            {
                return;
            }

            _presenter.DeleteDivision();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            _presenter.Save();
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            _presenter.SelectDivision();
        }

        private void buttonRebuildAllEntries_Click(object sender, EventArgs e)
        {
            _presenter.RebuildAllEntries();
        }

        /// <summary>
        /// These explicit IBaseView members forward to the control's own size.
        /// </summary>
        int IBaseView.Height
        {
            get { return Height; }
            set { Height = value; }
        }

        int IBaseView.Width
        {
            get { return Width; }
            set { Width = value; }
        }
    }
}
