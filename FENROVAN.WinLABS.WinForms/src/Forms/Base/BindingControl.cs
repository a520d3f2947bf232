/*
 * Holds a view model in a WinForms BindingSource and exposes it through IBindingView. Setup must
 * run first with the BindingSource that the form's controls are bound to. Bind swaps in a view
 * model and refreshes the controls once, then raises BindingComplete. GetBoundViewModel writes the
 * focused control's pending edit before returning Current. Failed bindings, except those on a
 * DateTimePicker, are passed to BindingIssue.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.WinForms.Utility;

using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.WinForms.Forms.Base;

using FENROVAN.WinLabs.Presenters;

namespace FENROVAN.WinLABS.WinForms.Forms.Base
{
    public class BindingControl<TViewModel> : BaseControl, IBindingView<TViewModel>
        where TViewModel : BaseViewModel
    {
        private readonly StackoverflowCounter _bindStackoverflowCounter = new StackoverflowCounter(15);

        /// <summary>
        /// The control starts at zero size, so it takes no visible room on its form.
        /// </summary>
        public BindingControl()
        {
            Width = 0;
            Height = 0;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected BindingSource FormBindingSource { get; set; }

        public EventHandler<EventArgs> BindingComplete { get; set; }

        public EventHandler<BindingIssueEventArgs> BindingIssue { get; set; }

        public bool IsLoading { get; set; }
        /// <summary>
        /// Position is -1 when the source has no current item, for example before Bind. This needs
        /// Setup to have run.
        /// </summary>
        public bool IsBinded => FormBindingSource.Position > -1;

        public void Setup(BindingSource dataSource)
        {
            FormBindingSource = dataSource;
            dataSource.BindingComplete += DataSourceOnBindingComplete;
        }

        private void DataSourceOnBindingComplete(object sender, BindingCompleteEventArgs e)
        {

            // Only failed or exceptional completions go on to BindingIssue.
            if (e.BindingCompleteState == BindingCompleteState.Success)
            {
                return;
            }
            if (e.Binding.Control is DateTimePicker)
            {
                return;
            }

            var handle = BindingIssue;
            if (handle != null && e.Binding != null && e.Binding.Control != null)
            {
                // The sender is the current view model, not this control.
                handle(FormBindingSource.Current, new BindingIssueEventArgs(FormBindingSource.Current, e.Binding.Control.Name));
            }
        }

        /// <summary>
        /// The focused control's bindings are written first, so a grid's selection reaches the
        /// view model before a toolbar button or double-click reads it. A binding control taken
        /// off its form has no controls to write. Mono writes DBNull for a grid with no row
        /// selected and throws, where .NET reports it through BindingComplete and goes on.
        /// </summary>
        public TViewModel GetBoundViewModel()
        {
            try
            {
                if (Parent != null)
                    WriteDataBindings();
            }
            catch (ArgumentException)
            {
            }
            return FormBindingSource.Current as TViewModel;
        }

        public void Bind(TViewModel viewModel)
        {
            // The earlier IsLoading value is restored, so a nested Bind call does not clear an
            // outer caller's flag.
            var oldLoading = IsLoading;
            try
            {
                IsLoading = true;
                // ListChanged is muted while DataSource changes. ResetBindings(false) then
                // refreshes values only, so bound controls update once.
                FormBindingSource.RaiseListChangedEvents = false;
                FormBindingSource.DataSource = viewModel;
                FormBindingSource.RaiseListChangedEvents = true;
                FormBindingSource.ResetBindings(false);
            }
            finally { IsLoading = oldLoading; }


            if (BindingComplete != null)
            {

                // The event args passed are null.
                BindingComplete(this, null);
            }
        }

        public void WriteDataBindings()
        {
            WriteDataBindings(Parent.Controls);

        }

        private static void WriteDataBindings(ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                // This searches every descendant because the focused control may sit inside nested
                // containers.
                if (c.Focused)
                    ControlUtility.WriteDataBindings(c);

                WriteDataBindings(c.Controls);
            }
        }

        /// <summary>
        /// This maps IBaseView's size onto the control's own Width and Height.
        /// </summary>
        int IBaseView.Height { get { return Height; } set { Height = value; } }

        int IBaseView.Width { get { return Width; } set { Width = value; } }
    }
}
