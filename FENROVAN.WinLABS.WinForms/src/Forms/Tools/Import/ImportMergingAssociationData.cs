/*
 * A WinForms dialog that lets the user pick an association data file and start an import through a
 * presenter on a background task. Start copies the text box and check box values into the bound
 * view model, builds a request from the file path and hands it to the presenter off the UI thread.
 * Progress comes back through OnProgress, which moves onto the UI thread, limits how often the bar
 * is redrawn, and closes the form on completion. Cancel and form closing set the Cancelled flag on
 * the shared request, which the completion check also reads.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.UserControls;
using FENROVAN.WinLABS.WinForms.Utility;
using FENROVAN.WinLabs.Presenters.Presenters.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools.Import
{
    public class ImportMergingAssociationData : BaseForm, IImportMergingAssociationDataView
    {
        private const string ImportMergingAssociationDataFileName = "AssociationData.txt";
        private readonly ImportMergingAssociationDataPresenter _presenter;
        private readonly IWinFormSyncService _winFormSyncService;
        /// <summary>
        /// Null until Start runs its task. The task creates it, OnProgressCore reads its Cancelled
        /// flag, and the cancel and close handlers set that flag.
        /// </summary>
        private ImportMergingAssociationRequest _mergingAssociationRequest;

        public IValidatingView<ImportMergingAssociationDataViewModel> ValidatingView { get; set; }
        public IBindingView<ImportMergingAssociationDataViewModel> BindingView { get; set; }
        private IContainer components;
        private Panel panelImportMergingAssociation;
        private Button buttonStart;
        private OpenFileDialog openFileDialog1;
        private BindingSource bindingSource1;
        private ProgressBar progressBar1;
        private Button buttonCancel;
        private Button buttonHelp;
        private TextBox textBoxImportMergingAssociationDataFile;
        private Button buttonSearch;
        private FENROVANGroupBox fenrovanGroupBoxImportMergingAssociation;
        private FENROVANCheckBox fenrovanCheckBoxAverageDataOnly;
        private FENROVANCheckBox fenrovanCheckBoxMembershipDataOnly;
        public ImportMergingAssociationData()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<ImportMergingAssociationDataPresenter>(this);
            // bindingSource1 is created inside InitializeComponent, so this must come after it.
            BindingView = CreateBindingControl<ImportMergingAssociationDataViewModel>(bindingSource1);
            // Overrides the "openFileDialog1" placeholder that InitializeComponent assigns.
            openFileDialog1.FileName = ImportMergingAssociationDataFileName;
            _winFormSyncService = ServiceLocator.GetObject<IWinFormSyncService>();
        }
        private void ImportMergingAssociationData_Load(object sender, EventArgs e)
        {
            // The presenter loads first so the bound view model already holds LocationOfDatafiles
            // when it is read below.
            _presenter.Load();
            var viewModel = BindingView.GetBoundViewModel();

            openFileDialog1.InitialDirectory = viewModel.LocationOfDatafiles;
            textBoxImportMergingAssociationDataFile.Text = viewModel.LocationOfDatafiles;
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            var viewModel = BindingView.GetBoundViewModel();
            // Control values are copied here on the UI thread because the task lambda only
            // captures viewModel and does not touch the controls.
            viewModel.ImportMergingAssociationDataFilePath = textBoxImportMergingAssociationDataFile.Text;
            viewModel.AveragesFlag = fenrovanCheckBoxAverageDataOnly.Checked;
            viewModel.MembershipsFlag = fenrovanCheckBoxMembershipDataOnly.Checked;
            progressBar1.Style = ProgressBarStyle.Continuous;
            // Stops a second import from starting while one runs. Nothing in this form enables the
            // button again.
            buttonStart.Enabled = false;
            Task.Factory.StartNew(() =>
                                      {
                                          try
                                          {
                                              // Stored in the field before Execute so progress
                                              // callbacks raised during Execute see a non-null
                                              // request.
                                              _mergingAssociationRequest = new ImportMergingAssociationRequest
                                                                               {
                                                                                   MergingAssociationDataFilePath = viewModel.ImportMergingAssociationDataFilePath
                                                                               };

                                              _presenter.Execute(_mergingAssociationRequest);
                                          }
                                          catch (Exception ex)
                                          {
                                              // The exception is caught on the worker thread and
                                              // marshalled to the UI thread for logging and
                                              // display.
                                              _winFormSyncService.Syncronize(() => ApplicationLogger.LogAndShowError(ex), TaskCreationOptions.None);
                                          }
                                      });
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not Implemented");
        }

        #region Implementation of IProgressDisplay

        /// <summary>
        /// May be called from the worker thread, so the work is forwarded to the UI thread.
        /// </summary>
        public void OnProgress(int progress, int maximum, string description)
        {
            _winFormSyncService.Syncronize(() => OnProgressCore(progress, maximum, description), TaskCreationOptions.None);
        }

        private void OnProgressCore(int progress, int maximum, string description)
        {
            // Success needs the exact text "Complete". A cancelled request falls through to the
            // else branch and only updates the bar.
            if (description == "Complete" && !_mergingAssociationRequest.Cancelled)
            {
                SendInformationMessage("Association imported successfully!");
                Close();
            }
            else
            {
                var now = DateTime.Now;
                // Tag holds the time of the last drawn update. Updates less than 100 ms after it
                // are dropped. For example, reports at 0, 40 and 120 ms draw at 0 and 120 and skip
                // 40. Only the "Complete" path bypasses this limit.
                var tag = progressBar1.Tag as DateTime?;
                if (tag.HasValue)
                {
                    if ((now - tag.Value).TotalMilliseconds < 100)
                        return;
                }
                progressBar1.Tag = now;
                progressBar1.Style = ProgressBarStyle.Blocks;
                // Maximum is set before Value because ProgressBar.Value throws if it is outside
                // Minimum..Maximum. For example, progress 150 of 200 would fail against the old
                // maximum of 100.
                progressBar1.Maximum = maximum;
                progressBar1.Value = progress;
                Text = "Import Merging Association " + progress;
                // When progress reaches the maximum, focus moves to Cancel if that button is
                // enabled.
                if (buttonCancel.Enabled && progress == maximum)
                {
                    buttonCancel.Focus();
                }
            }
        }

        #endregion

        #region Implementation of IView

        /// <summary>
        /// Always reports true. The setter ignores its value.
        /// </summary>
        public bool IsSelectable
        {
            get { return true; }
            set { }
        }

        #endregion

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            var viewModel = BindingView.GetBoundViewModel();
            openFileDialog1.InitialDirectory = viewModel.LocationOfDatafiles;
            // The text box changes only when the dialog returns OK. Any other result leaves the
            // current path in place.
            var dialog = openFileDialog1.ShowDialog();
            if (dialog == DialogResult.OK)
                textBoxImportMergingAssociationDataFile.Text = openFileDialog1.FileName;
        }

        private void fenrovanCheckBoxMembershipDataOnly_CheckChanged(object sender, EventArgs e)
        {
        }

        private void fenrovanCheckBoxAverageDataOnly_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ImportMergingAssociationData_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Marks the running import as cancelled so later progress reports do not show the
            // success message.
            if (_mergingAssociationRequest != null)
                _mergingAssociationRequest.Cancelled = true;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Null when no import has started. In that case the form just closes.
            if (_mergingAssociationRequest != null)
                _mergingAssociationRequest.Cancelled = true;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing components also releases bindingSource1, which is created with this
                // container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires their handlers. Both check box CheckedChanged
        /// handlers have empty bodies.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelImportMergingAssociation = new System.Windows.Forms.Panel();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.textBoxImportMergingAssociationDataFile = new System.Windows.Forms.TextBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.fenrovanGroupBoxImportMergingAssociation = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.fenrovanCheckBoxAverageDataOnly = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANCheckBox();
            this.fenrovanCheckBoxMembershipDataOnly = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANCheckBox();
            this.panelImportMergingAssociation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.fenrovanGroupBoxImportMergingAssociation.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelImportMergingAssociation
            // 
            this.panelImportMergingAssociation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelImportMergingAssociation.Controls.Add(this.buttonHelp);
            this.panelImportMergingAssociation.Controls.Add(this.buttonCancel);
            this.panelImportMergingAssociation.Controls.Add(this.buttonStart);
            this.panelImportMergingAssociation.Location = new System.Drawing.Point(12, 199);
            this.panelImportMergingAssociation.Name = "panelImportMergingAssociation";
            this.panelImportMergingAssociation.Size = new System.Drawing.Size(308, 51);
            this.panelImportMergingAssociation.TabIndex = 5;
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(219, 12);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 8;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(113, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(16, 12);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 6;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 160);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(308, 23);
            this.progressBar1.TabIndex = 1;
            // 
            // textBoxImportMergingAssociationDataFile
            // 
            this.textBoxImportMergingAssociationDataFile.Location = new System.Drawing.Point(12, 29);
            this.textBoxImportMergingAssociationDataFile.Name = "textBoxImportMergingAssociationDataFile";
            this.textBoxImportMergingAssociationDataFile.Size = new System.Drawing.Size(271, 20);
            this.textBoxImportMergingAssociationDataFile.TabIndex = 0;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.buttonSearch.Location = new System.Drawing.Point(289, 27);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(27, 23);
            this.buttonSearch.TabIndex = 1;
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // fenrovanGroupBoxImportMergingAssociation
            // 
            this.fenrovanGroupBoxImportMergingAssociation.Controls.Add(this.fenrovanCheckBoxAverageDataOnly);
            this.fenrovanGroupBoxImportMergingAssociation.Controls.Add(this.fenrovanCheckBoxMembershipDataOnly);
            this.fenrovanGroupBoxImportMergingAssociation.Location = new System.Drawing.Point(13, 69);
            this.fenrovanGroupBoxImportMergingAssociation.Name = "fenrovanGroupBoxImportMergingAssociation";
            this.fenrovanGroupBoxImportMergingAssociation.Size = new System.Drawing.Size(303, 69);
            this.fenrovanGroupBoxImportMergingAssociation.TabIndex = 2;
            this.fenrovanGroupBoxImportMergingAssociation.TabStop = false;
            this.fenrovanGroupBoxImportMergingAssociation.Text = "Data Filtering";
            // 
            // fenrovanCheckBoxAverageDataOnly
            // 
            this.fenrovanCheckBoxAverageDataOnly.AutoSize = true;
            this.fenrovanCheckBoxAverageDataOnly.Location = new System.Drawing.Point(36, 43);
            this.fenrovanCheckBoxAverageDataOnly.Name = "fenrovanCheckBoxAverageDataOnly";
            this.fenrovanCheckBoxAverageDataOnly.Size = new System.Drawing.Size(144, 17);
            this.fenrovanCheckBoxAverageDataOnly.TabIndex = 4;
            this.fenrovanCheckBoxAverageDataOnly.Text = "Import Average data only";
            this.fenrovanCheckBoxAverageDataOnly.UseVisualStyleBackColor = true;
            this.fenrovanCheckBoxAverageDataOnly.CheckedChanged += new System.EventHandler(this.fenrovanCheckBoxAverageDataOnly_CheckedChanged);
            // 
            // fenrovanCheckBoxMembershipDataOnly
            // 
            this.fenrovanCheckBoxMembershipDataOnly.AutoSize = true;
            this.fenrovanCheckBoxMembershipDataOnly.Location = new System.Drawing.Point(36, 19);
            this.fenrovanCheckBoxMembershipDataOnly.Name = "fenrovanCheckBoxMembershipDataOnly";
            this.fenrovanCheckBoxMembershipDataOnly.Size = new System.Drawing.Size(161, 17);
            this.fenrovanCheckBoxMembershipDataOnly.TabIndex = 3;
            this.fenrovanCheckBoxMembershipDataOnly.Text = "Import Membership data only";
            this.fenrovanCheckBoxMembershipDataOnly.UseVisualStyleBackColor = true;
            this.fenrovanCheckBoxMembershipDataOnly.CheckedChanged += new System.EventHandler(this.fenrovanCheckBoxMembershipDataOnly_CheckChanged);
            // 
            // ImportMergingAssociationData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 262);
            this.Controls.Add(this.fenrovanGroupBoxImportMergingAssociation);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.textBoxImportMergingAssociationDataFile);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.panelImportMergingAssociation);
            this.Name = "ImportMergingAssociationData";
            this.Text = "Import Merging Association";
            this.Title = "Import Merging Association";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ImportMergingAssociationData_FormClosed);
            this.Load += new System.EventHandler(this.ImportMergingAssociationData_Load);
            this.panelImportMergingAssociation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.fenrovanGroupBoxImportMergingAssociation.ResumeLayout(false);
            this.fenrovanGroupBoxImportMergingAssociation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Required IBaseView Implementation
        /// <summary>
        /// Explicit IBaseView members that forward to the Form's own properties.
        /// </summary>
        bool IBaseView.Modal { get { return Modal; } }
        int IBaseView.Height { get { return this.Height; } set { this.Height = value; } }
        int IBaseView.Width { get { return this.Width; } set { this.Width = value; } }
        /// <summary>
        /// Subscriptions are passed straight to the Form's Closed event.
        /// </summary>
        event EventHandler IBaseView.Closed { add { base.Closed += value; } remove { base.Closed -= value; } }
        #endregion
    }
}
