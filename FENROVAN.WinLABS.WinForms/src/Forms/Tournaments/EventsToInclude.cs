/*
 * Form side of a presenter-driven dialog: the constructor gets a presenter tied to this view, Load
 * builds the binding and validation views over bindingSource1 before the presenter loads, and OK
 * or Cancel end the dialog.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    /// <summary>
    /// The bowled events a virtual event is made of, how they are grouped, and which series score
    /// counts when a bowler bowled more than once.
    /// </summary>
    public partial class EventsToInclude : BaseForm, IEventsToIncludeView
    {
        private readonly EventsToIncludePresenter _presenter;

        public EventsToInclude()
        {
            InitializeComponent();
            // The presenter is handed this form as its view, so the public BindingView and
            // ValidatingView properties stay null until Load runs.
            _presenter = ServiceLocator.GetPresenter<EventsToIncludePresenter>(this);
        }

        public IBindingView<EventsToIncludeViewModel> BindingView { get; set; }

        public IValidatingView<EventsToIncludeViewModel> ValidatingView { get; set; }

        public long? sessionId { get; set; }

        public long? virtualEventId { get; set; }

        private void EventsToInclude_Load(object sender, EventArgs e)
        {
            // When the locator has not scanned, the form opens with no binding views and the
            // presenter is never loaded.
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            BindingView = CreateBindingControl<EventsToIncludeViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonOK);
            _presenter.Load();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Commits a grid cell still being edited so Save sees the typed value; the dialog
            // stays open whenever Save returns false.
            dataGridViewEvents.EndEdit();
            if (_presenter.Save())
            {
                Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            ClearChangedPresenters();
            Close();
        }
    }
}
