/*
 * Shows a tournament's events in a read-only grid, with an event detail control beside it. A
 * presenter, obtained from the service locator with this control as its view, does the loading,
 * adding, deleting, copying and rebuilding. Selecting a grid row hands the selected event to the
 * presenter. Leaving an edited row saves the detail edits, or keeps the row selected if validation
 * fails. The binding and validation views are built on Load, and Reload unhooks row selection
 * while the presenter reloads.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Tournaments;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments.Setup.Events
{
    public partial class TournamentEventControl : BaseControl, ITournamentEventView
    {
        /// <summary>
        /// Created once in the constructor; every button and grid handler acts through it.
        /// </summary>
        private readonly TournamentEventPresenter _presenter;

        public IBindingView<TournamentEventViewModel> BindingView { get; set; }

        public IValidatingView<TournamentEventViewModel> ValidatingView { get; set; }

        public EventHandler<IdEventArgs> ItemSaved { get; set; }

        public EventHandler<IdEventArgs> ItemSelected { get; set; }

        /// <summary>
        /// The setter ignores its value, so the detail view is always the embedded
        /// eventDetailControl1.
        /// </summary>
        public IEventDetailView EventDetailView
        {
            get { return eventDetailControl1; }
            set { }
        }

        public bool IsEnabled { get; set; }

        private bool _shouldAsk { get; set; }

        public long TournamentId { get; set; }

        public EventHandler<IdEventArgs> ItemChanged { get; set; }

        public EventHandler VirtualTypeSelected { get; set; }

        public EventHandler BowledTypeSelected { get; set; }

        public long EventId { get; set; }

        public string EventType { get; set; }

        public short ChoiceNumber { get; set; }

        public bool IsRebuildRegisterRequired { get; set; }

        /// <summary>
        /// Null when there is no parent view or the parent is not an events manager; every caller
        /// checks for null before using it.
        /// </summary>
        public ISetupEventsManagerView parentView
        {
            get
            {
                ISetupEventsManagerView view = null;
                if (ParentView != null)
                {
                    view = ParentView as ISetupEventsManagerView;
                }
                return view;
            }
        }

        public TournamentEventControl()
        {
            InitializeComponent();

            _presenter = ServiceLocator.GetPresenter<TournamentEventPresenter>(this);
            _shouldAsk = true;
        }

        private void TournamentEventControl_Load(object sender, EventArgs e)
        {
            // Without a completed scan, BindingView and ValidatingView stay unset.
            if (!ServiceLocator.HasScanned)
                return;

            // Both views wrap bindingSource1, which the grid's ListOFEvents binding source reads
            // from.
            BindingView = CreateBindingControl<TournamentEventViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        public void Reload(long? tournamenId = null, long? eventId = null)
        {
            // Unhooking the handler keeps rows that appear during the load from being reported to
            // the presenter as selections; it is hooked again once loading ends.
            fenrovanGridEvent.SelectionChanged -= fenrovanGridEvent_SelectionChanged;

            // Missing ids become 0, so Reload() with no arguments sets both TournamentId and
            // EventId to 0.
            TournamentId = tournamenId ?? 0;
            EventId = eventId ?? 0;

            ((BindingBasePresenter<TournamentEventViewModel>)_presenter).Load();

            fenrovanGridEvent.SelectionChanged += fenrovanGridEvent_SelectionChanged;

            if (this.EventDetailView.IsEnabledForEditing)
            {
                BaseForm.EnableControls(eventDetailControl1.Controls);
            }

            // With no events and a parent manager, the detail editor is turned off and focus goes
            // to New.
            if (fenrovanGridEvent.Rows.Count == 0)
            {
                if (parentView != null)
                {
                    this.EventDetailView.IsEnabledForEditing = false;
                    buttonNew.Focus();
                }
            }

        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (!AskYesNoQuestion("Are you sure you want to delete this Event?", false))
            {
                return;
            }

            _presenter.DeleteEvent();

            ClearErrors();

            if (fenrovanGridEvent.Rows.Count == 1)
            {
                this.EventDetailView.IsEnabledForEditing = false;
                buttonNew.Focus();
            }

        }

        private void New_Click(object sender, EventArgs e)
        {
            this.EventDetailView.IsEnabledForEditing = true;
            BaseForm.EnableControls(eventDetailControl1.Controls);

            if (parentView != null)
            {
                parentView.IsCancel = false;
            }

            // An empty grid skips validation; otherwise the current detail must validate before a
            // new event is added, the new last row selected and focus moved to its name.
            if (fenrovanGridEvent.Rows.Count == 0 || this.EventDetailView.ValidatePresenter())
            {
                _presenter.AddNewEvent();
                fenrovanGridEvent.SelectLastRowAsCurrentRow();
                _presenter.SetEventNameFocus();
            }
        }

        private void fenrovanGridEvent_SelectionChanged(object sender, EventArgs e)
        {
            if (this.BindingView.IsLoading)
            {
                return;
            }

            // EventId is updated before the presenter is told; the "as" cast passes null when the
            // row item is not a TrnEvent.
            if (fenrovanGridEvent.SelectedRowItem != null)
            {
                ClearErrors();

                EventId = fenrovanGridEvent.SelectedRowItem.Id;

                _presenter.EventSelected(fenrovanGridEvent.SelectedRowItem as TrnEvent);
            }
        }

        private void fenrovanGridEvent_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Checks run only after loading, with a selected row, and when the grid itself has
            // focus, so only moves the user makes in the grid are validated.
            if (this.BindingView.IsLoading) { return; }

            if (fenrovanGridEvent.SelectedRowItem == null)
            {
                return;
            }

            if (!fenrovanGridEvent.Focused)
            {
                return;
            }


            // Id 0 marks an event not yet saved: it must validate before the row can change, but
            // nothing is saved here. An existing event with pending changes is validated and
            // saved, and its changed presenters are cleared. Setting e.Cancel keeps the selection
            // on the current row.
            if (fenrovanGridEvent.SelectedRowItem.Id == 0L)
            {
                if (!this.EventDetailView.ValidatePresenter())
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if (this.EventDetailView.HasChanges())
            {
                if (this.EventDetailView.ValidatePresenter())
                {
                    this.EventDetailView.Save();

                    ClearChangedPresenters();
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            // The presenter receives a new CopyEvent form titled "Copy Events".
            var copyEvent = new CopyEvent() { Text = "Copy Events" };
            _presenter.CopyEvent(copyEvent);
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not yet implemented", "Coming Soon", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Unlike Close, Cancel marks IsCancel true on the parent manager before closing; New
            // sets it back to false.
            if (parentView != null)
            {
                parentView.IsCancel = true;
            }

            Close();
        }

        private void buttonRebuildAllEntries_Click(object sender, EventArgs e)
        {
            _presenter.RebuildAllEntries();
        }

        /// <summary>
        /// Explicit IBaseView size members pass through to the control's own Height and Width.
        /// </summary>
        int IBaseView.Height
        {
            get { return this.Height; }
            set { this.Height = value; }
        }

        int IBaseView.Width
        {
            get { return this.Width; }
            set { this.Width = value; }
        }
    }
}
