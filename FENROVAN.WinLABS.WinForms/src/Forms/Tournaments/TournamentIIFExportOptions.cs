namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using FENROVAN.WinLabs.Presenters.Tournaments;
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.WinForms.Forms.Base;

    /// <seealso cref="FENROVAN.WinLABS.WinForms.Forms.Base.BaseForm" />
    public class TournamentIIFExportOptions : BaseForm
    {
        /// <summary>
        /// The _application option service
        /// </summary>
        private readonly IApplicationOptionService _applicationOptionService;
        private IContainer components;
        private Label label1;
        private TextBox textBoxExportFile;
        private TextBox textBoxAccount;
        private Label label2;
        private TextBox textBoxClass;
        private Label label3;
        private TextBox textBoxSplitAccount;
        private Label label4;
        private TextBox textBoxSplitClass;
        private Label label5;
        private Button buttonExport;
        private Button buttonExportFile;
        private Button buttonClose;
        /// <summary>
        /// Gets or sets the tournament identifier.
        /// </summary>
        /// <value>
        /// The tournament identifier.
        /// </value>
        public long TournamentId { get; set; }
        /// <summary>
        /// Gets or sets the tournament.
        /// </summary>
        /// <value>
        /// The tournament.
        /// </value>
        public string Tournament { get; set; }
        /// <summary>
        /// Gets or sets the file path.
        /// </summary>
        /// <value>
        /// The file path.
        /// </value>
        public string FilePath { get; set; }
        /// <summary>
        /// Gets the account.
        /// </summary>
        /// <value>
        /// The account.
        /// </value>
        public string Account { get { return textBoxAccount.Text; } }
        /// <summary>
        /// Gets the account class.
        /// </summary>
        /// <value>
        /// The account class.
        /// </value>
        public string AccountClass { get { return textBoxClass.Text; } }
        /// <summary>
        /// Gets the split account.
        /// </summary>
        /// <value>
        /// The split account.
        /// </value>
        public string SplitAccount { get { return textBoxSplitAccount.Text; } }
        /// <summary>
        /// Gets the split account class.
        /// </summary>
        /// <value>
        /// The split account class.
        /// </value>
        public string SplitAccountClass { get { return textBoxSplitClass.Text; } }
        /// <summary>
        /// Gets or sets the presenter.
        /// </summary>
        /// <value>
        /// The presenter.
        /// </value>
        private TournamentPrintChecksPresenter _presenter { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="TournamentIIFExportOptions"/> class.
        /// </summary>
        public TournamentIIFExportOptions()
        {
            _applicationOptionService = ServiceLocator.GetObject<IApplicationOptionService>();
            InitializeComponent();
            // This runs after InitializeComponent, which creates the text box. The default is a
            // fixed file name in the data files folder; for example, a folder C:\Data gives
            // C:\Data\WinlabsCheckRegister.iif. The box is disabled, so Browse is the only way to
            // change the path.
            textBoxExportFile.Text = Path.Combine(_applicationOptionService.GetOption().LocationOfDataFiles, "WinlabsCheckRegister.iif");
        }
        /// <summary>
        /// Handles the Click event of the buttonExport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            // Presenter must hold a TournamentPrintChecksPresenter by now. Another type makes the
            // cast throw InvalidCastException, and null makes the next line throw
            // NullReferenceException.
            _presenter = (TournamentPrintChecksPresenter)Presenter;
            // Account and class values are read from the text boxes at click time, and blank boxes
            // pass empty strings. TournamentId and Tournament come from whoever set them before
            // the form was shown. The form stays open after the export.
            _presenter.CreateExportIIF("iif", textBoxExportFile.Text, TournamentId, Tournament, Account, AccountClass, SplitAccount, SplitAccountClass);
        }
        /// <summary>
        /// Handles the Click event of the buttonExportFile control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonExportFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The dialog always opens in the data files folder, not in the folder of the path
            // currently shown.
            saveFileDialog.InitialDirectory = _applicationOptionService.GetOption().LocationOfDataFiles;
            saveFileDialog.Filter = "IIF Files | *.iif";
            // Cancelling the dialog leaves the current path unchanged.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                textBoxExportFile.Text = saveFileDialog.FileName;
            }
        }
        /// <summary>
        /// Handles the Click event of the buttonClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out the controls of the form.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            textBoxExportFile = new TextBox();
            textBoxAccount = new TextBox();
            label2 = new Label();
            textBoxClass = new TextBox();
            label3 = new Label();
            textBoxSplitAccount = new TextBox();
            label4 = new Label();
            textBoxSplitClass = new TextBox();
            label5 = new Label();
            buttonExport = new Button();
            buttonExportFile = new Button();
            buttonClose = new Button();
            SuspendLayout();
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(12, 31);
            label1.Name = "label1";
            label1.Size = new Size(27, 15);
            label1.TabIndex = 0;
            label1.Text = "File";
            // textBoxExportFile
            textBoxExportFile.Enabled = false;
            textBoxExportFile.Location = new Point(97, 28);
            textBoxExportFile.Name = "textBoxExportFile";
            textBoxExportFile.Size = new Size(273, 20);
            textBoxExportFile.TabIndex = 1;
            // textBoxAccount
            textBoxAccount.Location = new Point(97, 65);
            textBoxAccount.Name = "textBoxAccount";
            textBoxAccount.Size = new Size(273, 20);
            textBoxAccount.TabIndex = 3;
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(12, 68);
            label2.Name = "label2";
            label2.Size = new Size(50, 15);
            label2.TabIndex = 2;
            label2.Text = "Account";
            // textBoxClass
            textBoxClass.Location = new Point(97, 91);
            textBoxClass.Name = "textBoxClass";
            textBoxClass.Size = new Size(273, 20);
            textBoxClass.TabIndex = 5;
            // label3
            label3.AutoSize = true;
            label3.Location = new Point(12, 94);
            label3.Name = "label3";
            label3.Size = new Size(37, 15);
            label3.TabIndex = 4;
            label3.Text = "Class";
            // textBoxSplitAccount
            textBoxSplitAccount.Location = new Point(97, 117);
            textBoxSplitAccount.Name = "textBoxSplitAccount";
            textBoxSplitAccount.Size = new Size(273, 20);
            textBoxSplitAccount.TabIndex = 7;
            // label4
            label4.AutoSize = true;
            label4.Location = new Point(12, 120);
            label4.Name = "label4";
            label4.Size = new Size(77, 15);
            label4.TabIndex = 6;
            label4.Text = "Split Account";
            // textBoxSplitClass
            textBoxSplitClass.Location = new Point(97, 143);
            textBoxSplitClass.Name = "textBoxSplitClass";
            textBoxSplitClass.Size = new Size(273, 20);
            textBoxSplitClass.TabIndex = 9;
            // label5
            label5.AutoSize = true;
            label5.Location = new Point(12, 146);
            label5.Name = "label5";
            label5.Size = new Size(64, 15);
            label5.TabIndex = 8;
            label5.Text = "Split Class";
            // buttonExport
            buttonExport.Location = new Point(376, 245);
            buttonExport.Name = "buttonExport";
            buttonExport.Size = new Size(75, 23);
            buttonExport.TabIndex = 10;
            buttonExport.Text = "Export";
            buttonExport.UseVisualStyleBackColor = true;
            buttonExport.Click += buttonExport_Click;
            // buttonExportFile
            buttonExportFile.Location = new Point(376, 26);
            buttonExportFile.Name = "buttonExportFile";
            buttonExportFile.Size = new Size(75, 23);
            buttonExportFile.TabIndex = 11;
            buttonExportFile.Text = "Browse";
            buttonExportFile.UseVisualStyleBackColor = true;
            buttonExportFile.Click += buttonExportFile_Click;
            // buttonClose
            buttonClose.Location = new Point(295, 245);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new Size(75, 23);
            buttonClose.TabIndex = 12;
            buttonClose.Text = "Close";
            buttonClose.UseVisualStyleBackColor = true;
            buttonClose.Click += buttonClose_Click;
            // TournamentIIFExportOptions
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(469, 280);
            Controls.Add(buttonClose);
            Controls.Add(buttonExportFile);
            Controls.Add(buttonExport);
            Controls.Add(textBoxSplitClass);
            Controls.Add(label5);
            Controls.Add(textBoxSplitAccount);
            Controls.Add(label4);
            Controls.Add(textBoxClass);
            Controls.Add(label3);
            Controls.Add(textBoxAccount);
            Controls.Add(label2);
            Controls.Add(textBoxExportFile);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TournamentIIFExportOptions";
            StartPosition = FormStartPosition.CenterParent;
            Text = "IIF Export Options";
            Title = "IIF Export Options";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
