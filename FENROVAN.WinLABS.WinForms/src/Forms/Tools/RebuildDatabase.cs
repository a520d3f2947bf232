/*
 * A Windows Forms view for a rebuild presenter, which it gets from ServiceLocator by passing
 * itself. Button handlers trim the text box values and hand them to the presenter's CopyFiles,
 * StartRebuild and CancelRebuild. The presenter reports back through the view methods: status
 * text, overall and per-file progress bars, and RebuildStarted/RebuildEnded. Those last two lock
 * or unlock the inputs so a rebuild can't be restarted or the form closed mid-run. Both views are
 * built on bindingSource1, so folder text reaches the view model through data binding as well as
 * through the call arguments.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.Presenters.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    /// <summary>
    /// Tools ▸ Rebuild Database (administrators): copies an association's transmittal files into a
    /// folder, then rebuilds the database from the files in a folder (RebuildDatabasePresenter).
    /// </summary>
    public partial class RebuildDatabase : BaseForm, IRebuildDatabaseView
    {
        private readonly RebuildDatabasePresenter _presenter;

        public RebuildDatabase()
        {
            InitializeComponent();

            // The presenter is kept typed in _presenter for direct calls and also stored in the
            // base Presenter property.
            _presenter = ServiceLocator.GetPresenter<RebuildDatabasePresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<RebuildDatabaseViewModel>(bindingSource1);
            // This is built after BindingView because it takes that instance, so the two lines
            // must stay in this order.
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        public IValidatingView<RebuildDatabaseViewModel> ValidatingView { get; set; }

        public IBindingView<RebuildDatabaseViewModel> BindingView { get; set; }

        public string FileCopyStatus
        {
            get { return labelFileCopyStatus.Text; }
            set { labelFileCopyStatus.Text = value; }
        }

        public string RebuildStatus
        {
            get { return labelRebuildStatus.Text; }
            set { labelRebuildStatus.Text = value; }
        }

        public void UpdateRebuildStatus(string text, decimal allItemsPercent)
        {
            RebuildStatus = text;
            // ProgressBar.Value throws if set outside Minimum..Maximum, so the presenter's percent
            // is clamped first.
            progressBarRebuild.Value = ToProgress(allItemsPercent);
        }

        public void UpdateFileCopyStatus(string text)
        {
            FileCopyStatus = text;
            // Refresh repaints the label at once, so the text shows even before control returns to
            // the message loop.
            labelFileCopyStatus.Refresh();
        }

        public void OnFileProgress(ProgressInfo info)
        {
            labelFileProgress.Text = info.Description;
            progressBarFile.Value = ToProgress(info.Percent);
        }

        public void RebuildStarted()
        {
            SetRebuilding(true);
        }

        public void RebuildEnded()
        {
            SetRebuilding(false);
        }

        private static int ToProgress(decimal percent)
        {
            // Clamps to 0..100 and then truncates. For example, 104.5 gives 100, -3 gives 0 and
            // 42.9 gives 42.
            return (int)Math.Max(0, Math.Min(100, percent));
        }

        private void SetRebuilding(bool rebuilding)
        {
            // Disabling the group box also disables every control inside it.
            groupBoxCopy.Enabled = !rebuilding;
            textBoxNationalID.Enabled = !rebuilding;
            textBoxSourceFolder.Enabled = !rebuilding;
            buttonBrowseSourceFolder.Enabled = !rebuilding;
            checkBoxPeopleOnly.Enabled = !rebuilding;
            buttonRebuild.Enabled = !rebuilding;
            buttonClose.Enabled = !rebuilding;
            // Only Cancel is the reverse of the rest, so exactly one side is usable at a time.
            buttonCancelRebuild.Enabled = rebuilding;
        }

        private void RebuildDatabase_Load(object sender, EventArgs e)
        {
            _presenter.Load();
            // No rebuild is running when the form opens, so Cancel starts disabled.
            buttonCancelRebuild.Enabled = false;
        }

        private void buttonBrowseSource_Click(object sender, EventArgs e)
        {
            BrowseFolder(textBoxSource);
        }

        private void buttonBrowseDestination_Click(object sender, EventArgs e)
        {
            BrowseFolder(textBoxDestination);
        }

        private void buttonBrowseSourceFolder_Click(object sender, EventArgs e)
        {
            BrowseFolder(textBoxSourceFolder);
        }

        private void BrowseFolder(TextBox folderTextBox)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                // The dialog opens at the folder already typed. Choosing Cancel leaves the text
                // box unchanged.
                dialog.SelectedPath = folderTextBox.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // This expects the text box to have a binding at index 0.
                    folderTextBox.Text = dialog.SelectedPath;
                    // Writes the chosen folder into the view model, as typing would.
                    folderTextBox.DataBindings[0].WriteValue();
                }
            }
        }

        /// <summary>
        /// The association's files are those whose names start with its national ID.
        /// </summary>
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            // Validate commits the focused control's pending edit so the bound view model is
            // current before the presenter runs.
            Validate();
            _presenter.CopyFiles(textBoxSource.Text.Trim(), textBoxNationalID.Text.Trim(), textBoxDestination.Text.Trim());
        }

        private void buttonRebuild_Click(object sender, EventArgs e)
        {
            Validate();
            // Clears the bars so progress from an earlier run does not show before the first
            // update.
            progressBarRebuild.Value = 0;
            progressBarFile.Value = 0;
            _presenter.StartRebuild(textBoxSourceFolder.Text.Trim(), textBoxNationalID.Text.Trim(), checkBoxPeopleOnly.Checked);
        }

        private void buttonCancelRebuild_Click(object sender, EventArgs e)
        {
            _presenter.CancelRebuild();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
