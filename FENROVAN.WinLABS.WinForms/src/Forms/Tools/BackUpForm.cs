/*
 * Lets the user pick an association, a zip file path and a non-transmitting option, then hands
 * them to BackupPresenter, which also handles Cancel and Help. Loading selects the presenter's
 * current database and proposes a timestamped file name, which is recomputed whenever the
 * selection changes. Starting a backup locks the inputs until BackupFinished unlocks them, and
 * ReportProgress moves the bar in between.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    /// <summary>
    /// Backs up one association database to a zip file (BackupPresenter): the association, the
    /// file, and whether the copy is a non-transmitting one; the progress bar follows the backup.
    /// </summary>
    public partial class BackUpForm : BaseForm, IBackupRestore
    {
        private readonly BackupPresenter _presenter;

        public BackUpForm()
        {
            InitializeComponent();

            _presenter = ServiceLocator.GetPresenter<BackupPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<AssociationListViewModel>(bindingSource1);
        }

        public IBindingView<AssociationListViewModel> BindingView { get; set; }

        public string FormTitle
        {
            get { return Title; }
            set { Title = value; }
        }

        public void ReportProgress(int percentage)
        {
            // Clamped because setting ProgressBar.Value outside Minimum..Maximum throws; with
            // 0..100, a report of 130 shows 100 and -5 shows 0.
            progressBarBackup.Value = Math.Max(progressBarBackup.Minimum, Math.Min(progressBarBackup.Maximum, percentage));
        }

        public void BackupFinished()
        {
            // The only place the inputs are re-enabled after buttonBackup_Click disabled them.
            SetRunning(false);
        }

        private string SelectedDatabaseName
        {
            get
            {
                var database = comboBoxAssociations.SelectedItem as Database;
                // Null when nothing is selected or the item is not a Database; callers treat that
                // as "no association".
                return database == null ? null : database.Name;
            }
        }

        private void BackUpForm_Load(object sender, EventArgs e)
        {
            buttonCancel.Click += _presenter.Cancel;
            buttonHelp.Click += _presenter.Help;
            _presenter.Load();

            // GetCurrentDatabaseIndex is applied only when the list has entries, since an index
            // cannot be set on an empty combo box.
            if (comboBoxAssociations.Items.Count > 0)
            {
                comboBoxAssociations.SelectedIndex = _presenter.GetCurrentDatabaseIndex();
            }
            SetDefaultFileName();
            // Subscribed after the initial selection and SetDefaultFileName, so the load-time
            // index change does not build the name twice.
            comboBoxAssociations.SelectedIndexChanged += comboBoxAssociations_SelectedIndexChanged;
        }

        private void comboBoxAssociations_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDefaultFileName();
        }

        /// <summary>
        /// The file goes into the chosen association's backup folder, named after the association
        /// and the time.
        /// </summary>
        private void SetDefaultFileName()
        {
            var databaseName = SelectedDatabaseName;
            if (databaseName == null)
            {
                textBoxFileName.Text = "";
                return;
            }

            var folder = _presenter.GetBackupDirectory(databaseName);
            // For database "North" this gives the presenter's backup folder plus
            // "North_<stamp>.zip", where the stamp comes from the current time.
            textBoxFileName.Text = Path.Combine(folder, string.Format("{0}_{1}.zip", databaseName, DateTime.Now.GetFileStamp()));
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog())
            {
                dialog.Filter = "Backup files (*.zip)|*.zip";
                dialog.DefaultExt = "zip";
                dialog.OverwritePrompt = true;
                // A bare file name or empty text yields no folder, so the dialog falls back to the
                // presenter's initial backup directory.
                var folder = string.IsNullOrEmpty(textBoxFileName.Text) ? null : Path.GetDirectoryName(textBoxFileName.Text);
                dialog.InitialDirectory = string.IsNullOrEmpty(folder) ? _presenter.GetInitialBackupDirectory() : folder;
                dialog.FileName = Path.GetFileName(textBoxFileName.Text);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    textBoxFileName.Text = dialog.FileName;
                }
            }
        }

        private void buttonBackup_Click(object sender, EventArgs e)
        {
            var databaseName = SelectedDatabaseName;
            if (databaseName == null)
            {
                // With no association selected nothing starts and the controls stay enabled.
                return;
            }

            // Inputs are locked before the call so the choices cannot change and a second backup
            // cannot start while one runs.
            SetRunning(true);
            progressBarBackup.Value = 0;
            _presenter.BackUp(databaseName, textBoxFileName.Text.Trim(), checkBoxNonTransmittingBackUp.Checked);
        }

        private void SetRunning(bool running)
        {
            comboBoxAssociations.Enabled = !running;
            textBoxFileName.Enabled = !running;
            buttonBrowse.Enabled = !running;
            checkBoxNonTransmittingBackUp.Enabled = !running;
            buttonBackup.Enabled = !running;
            UseWaitCursor = running;
        }
    }
}
