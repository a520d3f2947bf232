/*
 * Lets the user pick a backup zip file and asks AssociationRestorePresenter to restore from it,
 * with RestorePath as the link between the text box and the presenter. RestoredDatabase is a flag
 * for the caller and starts false. The Restore button is enabled only while the trimmed path is
 * non-empty; browsing fills the path, and TextChanged re-checks the button.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.Association
{
    /// <summary>
    /// Restores an association database from a backup zip file (AssociationRestorePresenter).
    /// RestoredDatabase tells the caller that a restore took place.
    /// </summary>
    public partial class AssociationRestore : BaseForm, IAssociationRestoreView
    {
        private readonly AssociationRestorePresenter _presenter;

        public AssociationRestore()
        {
            InitializeComponent();

            _presenter = ServiceLocator.GetPresenter<AssociationRestorePresenter>(this);
            Presenter = _presenter;
        }

        /// <summary>
        /// Trimmed on read, so a path of only spaces counts as empty and disables Restore.
        /// </summary>
        public string RestorePath
        {
            get { return textBoxRestorePath.Text.Trim(); }
            set { textBoxRestorePath.Text = value; }
        }

        public bool RestoredDatabase { get; set; }

        private void AssociationRestore_Load(object sender, EventArgs e)
        {
            _presenter.Load();
            // This runs after Load because Load may fill the path. If the text stays empty,
            // TextChanged never fires, and the button would stay enabled without this line.
            buttonRestore.Enabled = RestorePath.Length > 0;
        }

        private void textBoxRestorePath_TextChanged(object sender, EventArgs e)
        {
            buttonRestore.Enabled = RestorePath.Length > 0;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = "Backup files (*.zip)|*.zip|All files (*.*)|*.*";
                dialog.CheckFileExists = true;
                // Opens in the folder of the typed path, e.g. C:\Backups for C:\Backups\a.zip, or
                // otherwise in the presenter's folder. A bare file name gives an empty folder,
                // which is skipped.
                var folder = RestorePath.Length > 0 ? Path.GetDirectoryName(RestorePath) : _presenter.GetInitialRestoreDirectory();
                if (!string.IsNullOrEmpty(folder))
                {
                    dialog.InitialDirectory = folder;
                }
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    RestorePath = dialog.FileName;
                }
            }
        }

        private void buttonRestore_Click(object sender, EventArgs e)
        {
            _presenter.Restore();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
