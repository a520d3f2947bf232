using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Forms.Tools;

namespace FENROVAN.WinLABS.WinForms.UserControls.Transmit
{
    /// <summary>
    /// The control providing the UI and the binding logic for displaying the packages received. This control
    /// allows the operator to import the packages and after the import was run, to print the import results.
    ///
    /// This control also detects whether the center is transmitting or not and disables the import and print
    /// import results button based on it.
    /// </summary>
    public partial class TransmitPackagesReceivedControl : BaseControl, IPackagesReceivedView, IBindingValidatingView<PackageReceivedViewModel>
    {
        public IValidatingView<PackageReceivedViewModel> ValidatingView { get; set; }
        public IBindingView<PackageReceivedViewModel> BindingView { get; set; }
        
        readonly PackageReceivedPresenter _presenter;

        /// <summary>
        /// Occurs when a package was imported or deleted.
        /// </summary>
        public event PackageChangedEventHandler PackageChanged;

        public delegate void PackageChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Gets or sets whether the center is transmitting; enables or disables the package buttons.
        /// </summary>
        public bool IsTransmitting
        {
            get 
            {
                // The transmitting flag has no field of its own and lives only in the import
                // button's Enabled state. Anything that enables or disables that button changes
                // what this property returns.
                return btnImportDataReceived.Enabled;
            }

            set 
            {
                btnImportDataReceived.Enabled = value;
                btnDeleteDataReceived.Enabled = value;
                btnPrintImportResults.Enabled = value;
            }
        }

        /// <summary>
        /// Raises the PackageChanged event.
        /// </summary>
        protected virtual void OnPackageChanged(EventArgs e)
{
            if (PackageChanged != null)
            {
                PackageChanged(this, e);
            }
        }

        public TransmitPackagesReceivedControl()
        {
            InitializeComponent();

            Dock = DockStyle.Fill;

            _presenter = ServiceLocator.GetPresenter<PackageReceivedPresenter>(this);            
        }

        private void TransmitPackagesReceivedControl_Load(object sender, EventArgs e)
        {
            // The binding view must exist before the presenter loads, because the loaded data
            // flows through bindingSource1.
            BindingView = CreateBindingControl<PackageReceivedViewModel>(bindingSource1);

            _presenter.Load();
        }

        /// <summary>
        /// Processes the selected package that contains an SCZ file. The received package is being imported
        /// and the files from the package are saved into the database. 
        /// </summary>
        public void Import()
        {
            // The processing form is disposed as soon as the presenter returns.
            using (ProcessingForm view = new ProcessingForm())
            {
                view.Text = "Importing package...";
                _presenter.ProcessPackage(view);
            }
        }

        /// <summary>
        /// Deletes the selected package. It will then be no longer visible in the list of packages.
        /// </summary>
        public void Delete()
        {
            Cursor = Cursors.WaitCursor;
            _presenter.Delete();
            // Listeners are notified after the presenter has deleted the package, so they can
            // refresh their own state.
            OnPackageChanged(new EventArgs());
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Show the report for the selected package received
        /// </summary>
        public void Print(PackageReceived packageReceived)
        {
            _presenter.ShowReport(packageReceived);
        }

        /// <summary>
        /// Event that is called when the user selects a package in the grid.
        /// </summary>
        public EventHandler<IdNameEventArgs> PackageReceivedSelected { get; set; }

        public event EventHandler Changed;

        public bool AskContinue(string caption, string message)
        {
            // Only OK counts as continuing, and closing the box counts as cancel.
            DialogResult result = MessageBox.Show(this, message, caption, MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reloads the data in the control. It resets also the data from the database.
        /// </summary>
        public void Reload()
        {
            // Until Load has created the binding view, reloading does nothing, so the presenter
            // never loads before binding exists.
            if (BindingView == null)
            {
                return;
            }
            _presenter.Load();
        }

        /// <summary>
        /// Gets or sets whether all received packages are shown.
        /// </summary>
        public bool ShowAllReceived
        {
            get { return cbShowAllReceived.Checked; }
            set { cbShowAllReceived.Checked = value; }
        }

        private void btnImportDataReceived_Click(object sender, EventArgs e)
        {
            Import();
            // The show-all choice is passed on again before reloading, so the refreshed list
            // follows the checkbox.
            _presenter.ShowReceivedChecked(cbShowAllReceived.Checked);
            Reload();
            Changed(this, EventArgs.Empty);
            // Listeners are told only after the list has been reloaded.
            OnPackageChanged(new EventArgs());
        }

        private void btnDeleteDataReceived_Click(object sender, EventArgs e)
        {
            Delete();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // SelectedRowItem is null when no row is selected.
            PackageReceived pr = (PackageReceived)dataGridPackagesReceived.SelectedRowItem;
            if (pr != null)
            {
                Print(pr);
            }
        }

        private void cbShowAllReceived_CheckedChanged(object sender, EventArgs e)
        {
            var dr = sender as CheckBox;
            // Setting ShowAllReceived from code also runs this handler when the value actually
            // changes.
            _presenter.ShowReceivedChecked(dr.Checked);
        }

        private void dataGridPackagesReceived_SelectionChanged(object sender, EventArgs e)
        {
            // BindingView is only assigned in the Load handler, so this handler relies on Load
            // having run first.
            if (BindingView.IsLoading) return;

            _presenter.PackageReceivedSelected();

            PackageReceived packageReceived = (PackageReceived)dataGridPackagesReceived.SelectedRowItem;

            if (packageReceived != null)
            {
                // Topics are matched by name, and any topic other than national data changes or
                // backup is treated as a message.
                if (packageReceived.Topic == PackageTypesReceivedFromHQ.NationalDataChanges.Name)
                {
                    btnImportDataReceived.Text = "Import Data Received";
                    // For national data changes, printing depends on a stored report for this
                    // package rather than on transmission. So this button can be enabled while
                    // import and delete are not.
                    btnPrintImportResults.Enabled = _presenter.IsNDCReportAvailable(packageReceived.Id);
                }
                else if (packageReceived.Topic == PackageTypesReceivedFromHQ.Backup.Name)
                {
                    btnImportDataReceived.Text = "Restore Data Received";
                    btnPrintImportResults.Enabled = IsTransmitting;
                }
                else
                {
                    btnImportDataReceived.Text = "Read Message";
                    btnPrintImportResults.Enabled = IsTransmitting;
                }

                btnDeleteDataReceived.Enabled = IsTransmitting;
                // This reads IsTransmitting, which reads this same button, so it keeps its current
                // state rather than changing it.
                btnImportDataReceived.Enabled = IsTransmitting;
            }
        }

        private void btnPrintImportResults_Click(object sender, EventArgs e)
        {
            if (BindingView.IsLoading) return;

            _presenter.PackageReceivedSelected();

            PackageReceived packageReceived = (PackageReceived)dataGridPackagesReceived.SelectedRowItem;

            if (packageReceived != null)
            {
                // Only national data changes packages have import results, so other topics do
                // nothing here.
                if (packageReceived.Topic == PackageTypesReceivedFromHQ.NationalDataChanges.Name)
                {
                    PrintResults(packageReceived);
                }
            }
        }

        private void PrintResults(PackageReceived packageReceived)
        {
            _presenter.ShowReport(packageReceived);
        }
    }
}
