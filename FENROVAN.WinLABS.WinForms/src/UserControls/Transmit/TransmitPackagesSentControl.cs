/*
 * Displays sent packages in a read-only grid and routes each button click to a
 * PackageSentPresenter obtained from ServiceLocator. The grid reads the PackagesSent list of a
 * PackageSentViewModel through two chained BindingSources, and its current row is bound back to
 * the model's SelectedPackage. Loading waits for the control's Load event, which first builds
 * BindingView and only then calls the presenter. Each change to the selection recomputes whether
 * Print Confirmation, Resend and Reprint are enabled. New and resend actions finish with Reload,
 * which reloads through the presenter and then raises PackageChanged.
 */
namespace FENROVAN.WinLABS.WinForms.UserControls.Transmit
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;
    using FENROVAN.WinLabs.Presenters.EventArguments;
    using FENROVAN.WinLabs.Presenters.Presenters;
    using FENROVAN.WinLabs.Presenters.ViewModels;
    using FENROVAN.WinLabs.Presenters.Views;
    using FENROVAN.WinLABS.WinForms.Forms.Base;
    using FENROVAN.WinLABS.WinForms.Forms.Transmit;
    using FENROVAN.WinLABS.WinForms.Forms.Transmittal;

    /// <summary>
    /// Lists the transmittal packages sent to the national office. It lets staff create, delete and
    /// resend them, print confirmations and reprint the transmittal report.
    /// </summary>
    public class TransmitPackagesSentControl : BaseControl, IPackagesSentView
    {
        /// <summary>
        /// Resolved once in the constructor with this control passed as its view; every data
        /// operation here goes through it.
        /// </summary>
        private readonly PackageSentPresenter _presenter;

        /// <summary>
        /// Owns both binding sources so that Dispose releases them.
        /// </summary>
        private IContainer components;
        private BindingSource bindingSource1;
        /// <summary>
        /// Reads the PackagesSent member of bindingSource1, whose data source is the
        /// PackageSentViewModel type, and supplies the grid's rows.
        /// </summary>
        private BindingSource packagesSentBindingSource;
        private Panel groupBox1;
        private Button btnNewTransmittal;
        private Button btnPrintConfirmation;
        private Button btnDeleteTransmittal;
        private Button buttonReprint;
        private Button btnResend;
        /// <summary>
        /// Its SelectedRowItem is bound to the model's SelectedPackage, and the handlers below read
        /// SelectedRowItem to find the current package.
        /// </summary>
        private FENROVANGrid dataGridPackagesSent;
        private DataGridViewTextBoxColumn createdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn contentsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sequenceNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sentDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Received;
        private DataGridViewTextBoxColumn ResultsPrinted;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn responseReceivedIdDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn isSelectedDataGridViewCheckBoxColumn;

        /// <summary>
        /// Has the same signature as EventHandler.
        /// </summary>
        public delegate void PackageChangedEventHandler(object sender, EventArgs e);

        #region Implementation of IPackagesSentView

        public IValidatingView<PackageSentViewModel> ValidatingView { get; set; }
        public IBindingView<PackageSentViewModel> BindingView { get; set; }

        /// <summary>
        /// Raised through OnPackageChanged, after a delete and after each Reload.
        /// </summary>
        public event PackageChangedEventHandler PackageChanged;

        /// <summary>
        /// Keeps no state of its own; it reads and writes the Print Confirmation button's Enabled
        /// flag directly.
        /// </summary>
        public bool PrintConfirmationEnabled
        {
            get
            {
                return btnPrintConfirmation.Enabled;
            }

            set
            {
                btnPrintConfirmation.Enabled = value;
            }
        }

        /// <summary>
        /// Like PrintConfirmationEnabled, this property stores its state only in the Reprint
        /// button.
        /// </summary>
        public bool RePrintTransmittalEnabled
        {
            get
            {
                return buttonReprint.Enabled;
            }

            set
            {
                buttonReprint.Enabled = value;
            }
        }

        /// <summary>
        /// The getter reports only the New Transmittal button's state. The setter switches four
        /// buttons together but leaves Reprint Transmittal untouched.
        /// </summary>
        public bool IsTransmitting
        {
            get
            {
                return btnNewTransmittal.Enabled;
            }

            set
            {
                btnNewTransmittal.Enabled = value;
                btnDeleteTransmittal.Enabled = value;
                btnResend.Enabled = value;
                btnPrintConfirmation.Enabled = value;
            }
        }

        #endregion Implementation of IPackagesSentView

        /// <summary>
        /// The controls are built before the presenter is resolved, and no data is loaded until the
        /// Load event fires.
        /// </summary>
        public TransmitPackagesSentControl()
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
            _presenter = ServiceLocator.GetPresenter<PackageSentPresenter>(this);
        }

        private void TransmitPackagesSentControl_Load(object sender, EventArgs e)
        {
            // Until ServiceLocator has scanned, no binding is created and nothing loads, so
            // BindingView stays null.
            if (!ServiceLocator.HasScanned)
            {
                // Leaving here keeps the grid empty and the three initially disabled buttons
                // disabled.
                return;
            }
            // BindingView is assigned before _presenter.Load() runs.
            this.BindingView = this.CreateBindingControl<PackageSentViewModel>(this.bindingSource1);
            _presenter.Load();
        }

        /// <summary>
        /// The wizard is handed to the presenter, and Reload runs once NewTransmittal returns.
        /// </summary>
        public void Add()
        {
            var wizard = new CreateNewTransmittalWizard();
            _presenter.NewTransmittal(wizard);
            Reload();
        }

        /// <summary>
        /// The null check skips raising the event when nothing is subscribed.
        /// </summary>
        protected virtual void OnPackageChanged(EventArgs e)
        {
            if (PackageChanged != null)
            {
                PackageChanged(this, e);
            }
        }

        public void Delete(IGetInputFromUser getInputFromUser)
        {
            // The wait cursor is shown only for the duration of the presenter call, and
            // getInputFromUser is passed to it unchanged.
            this.Cursor = Cursors.WaitCursor;
            _presenter.Delete(getInputFromUser);
            // Delete raises PackageChanged without reloading the list itself, unlike Reload.
            OnPackageChanged(new EventArgs());
            this.Cursor = Cursors.Default;

        }
        /// <summary>
        /// This is a settable delegate property rather than an event, so assigning it replaces any
        /// earlier handler instead of adding one.
        /// </summary>
        public EventHandler<IdNameEventArgs> PackageSentSelected { get; set; }


        private void btnNewTransmittal_Click(object sender, EventArgs e)
        {
            // New transmittals are refused while any received national data changes remain
            // unimported.
            if (_presenter.UnImportedPackagesExists())
            {
                this.SendInformationMessage("You have received national data changes that you have not imported.  You must import all national data changes before creating any new transmittals.");
                return;
            }
            Add();
        }

        private void btnDeleteTransmittal_Click(object sender, EventArgs e)
        {
            // A new GetInputFromUser is created for every click.
            GetInputFromUser getInputFromUser = new GetInputFromUser();
            Delete(getInputFromUser);
        }

        private void dataGridPackagesSent_SelectionChanged(object sender, EventArgs e)
        {
            // Selection events that arrive before BindingView exists, such as during
            // initialization, are ignored.
            if (this.BindingView == null) { return; }
            // The as cast gives null for an empty selection or a non-PackageSent item; in that
            // case all three buttons keep their previous state.
            var packageSent = this.dataGridPackagesSent.SelectedRowItem as PackageSent;
            if (packageSent != null)
            {
                // The confirmation button is enabled only when a response id is present and
                // greater than EntityBase.NewId. Packages with no response id, or with an id not
                // above NewId, keep it disabled.
                btnPrintConfirmation.Enabled = packageSent.ResponseReceivedId > EntityBase.NewId && packageSent.ResponseReceivedId.HasValue;
                // Resend is offered only for packages already stamped as sent, and only while
                // IsTransmitting, which reads the New Transmittal button's enabled state.
                btnResend.Enabled = packageSent.Sent != null && this.IsTransmitting;
                // The presenter decides whether a transmittal report exists for this package.
                buttonReprint.Enabled = _presenter.TransmittalReportExists(packageSent);
            }
        }

        /// <summary>
        /// The list comes straight from the presenter without being filtered here.
        /// </summary>
        public List<PackageSent> GetUnsentPackages()
        {
            return _presenter.GetUnsentPackages();
        }

        /// <summary>
        /// The list is reloaded before PackageChanged is raised, so listeners see the refreshed
        /// packages.
        /// </summary>
        public void Reload()
        {
            _presenter.Load();
            this.OnPackageChanged(new EventArgs());
        }

        private void btnPrintConfirmation_Click(object sender, EventArgs e)
        {
            // No package is passed from the grid; Print takes no arguments.
            _presenter.Print();
        }

        private void btnResend_Click(object sender, EventArgs e)
        {

            // The paragraphs are separated by two Environment.NewLine values each, giving a blank
            // line between them.
            var sMessage = "This data has already been sent.  Never resend data unless instructed to do so by the WinLABS support team."
                           + Environment.NewLine + Environment.NewLine
                           + "If you are looking for a confirmation, select 'Send and Receive Now' rather than 'Resend.'  If you do not receive a confirmation within 2 business days, please contact the help desk."
                           + Environment.NewLine + Environment.NewLine
                           + "Have you been instructed by the WinLABS support team to resend this data?";

            // Only a true answer continues into the resend; any other answer falls through to
            // Reload.
            var response = this.AskYesNoQuestion(sMessage, "Are you sure?", false);

            if (response)
            {
                // The selection is read after the dialog closes, so the current row at that moment
                // is the package that gets reset.
                var packageSent = this.dataGridPackagesSent.SelectedRowItem as PackageSent;

                if (packageSent != null)
                {
                    // Clearing Sent puts the package back in line to be sent on the next
                    // communication.
                    packageSent.Sent = null;

                    // The matching received package is deleted before ResponseReceivedId is
                    // cleared, because that id is what locates it.
                    if (packageSent.ResponseReceivedId != null)
                    {
                        _presenter.DeleteMatchingReceivedPackage(packageSent.ResponseReceivedId);
                    }

                    packageSent.ResponseReceivedId = null;

                    // The cleared Sent and ResponseReceivedId are persisted only here; without
                    // this save the resend would not take effect.
                    _presenter.Save(packageSent);

                    // This notice appears only after the save call returns.
                    sMessage = "The data will be resent next time you communicate with Bowling HQ.  You can communicate with Bowling HQ now by selecting 'Send and Receive Now.";

                    this.SendInformationMessage(sMessage);
                }
            }
            // The list reloads whether or not the user confirmed the resend.
            Reload();
        }

        /// <summary>
        /// This handler is wired to the Reprint Transmittal button. With no row selected it does
        /// nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var packageSent = this.dataGridPackagesSent.SelectedRowItem as PackageSent;

            if (packageSent != null)
            {
                // The report form is created and given the package here, and the presenter is
                // responsible for showing it.
                PrintTransmittalReport printTransmittalReport = new PrintTransmittalReport();
                printTransmittalReport.PackageSent = packageSent;
                _presenter.ShowReportForm(printTransmittalReport);
            }
        }


        /// <summary>
        /// Because this handler is empty, the panel keeps its default painting.
        /// </summary>
        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The components container is disposed only for explicit disposal, and the base class
        /// always runs its own cleanup afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a bottom-docked panel holding five right-anchored buttons, with Print
        /// Confirmation, Reprint and Resend disabled until a row is selected. Above the panel sits
        /// a read-only, single-row-select grid with explicit columns, because AutoGenerateColumns
        /// is false. The Id, ResponseReceivedId and IsSelected columns are hidden, and the four
        /// date columns use the short "d" format. BeginInit and EndInit bracket the setup of both
        /// binding sources and the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.packagesSentBindingSource = new BindingSource(this.components);
            this.bindingSource1 = new BindingSource(this.components);
            this.groupBox1 = new Panel();
            this.btnNewTransmittal = new Button();
            this.btnPrintConfirmation = new Button();
            this.btnDeleteTransmittal = new Button();
            this.buttonReprint = new Button();
            this.btnResend = new Button();
            this.dataGridPackagesSent = new FENROVANGrid();
            this.createdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.contentsDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.sequenceNoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.sentDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.Received = new DataGridViewTextBoxColumn();
            this.ResultsPrinted = new DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.responseReceivedIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.isSelectedDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            ((ISupportInitialize)(this.packagesSentBindingSource)).BeginInit();
            ((ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridPackagesSent)).BeginInit();
            this.SuspendLayout();
            // 
            // packagesSentBindingSource
            // 
            this.packagesSentBindingSource.AllowNew = false;
            this.packagesSentBindingSource.DataMember = "PackagesSent";
            this.packagesSentBindingSource.DataSource = this.bindingSource1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(PackageSentViewModel);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnNewTransmittal);
            this.groupBox1.Controls.Add(this.btnPrintConfirmation);
            this.groupBox1.Controls.Add(this.btnDeleteTransmittal);
            this.groupBox1.Controls.Add(this.buttonReprint);
            this.groupBox1.Controls.Add(this.btnResend);
            this.groupBox1.Dock = DockStyle.Bottom;
            this.groupBox1.ForeColor = Color.Black;
            this.groupBox1.Location = new Point(0, 458);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(807, 31);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Paint += new PaintEventHandler(this.groupBox1_Paint);
            // 
            // btnNewTransmittal
            // 
            this.btnNewTransmittal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnNewTransmittal.Location = new Point(251, 3);
            this.btnNewTransmittal.Name = "btnNewTransmittal";
            this.btnNewTransmittal.Size = new Size(109, 23);
            this.btnNewTransmittal.TabIndex = 0;
            this.btnNewTransmittal.Text = "New Transmittal";
            this.btnNewTransmittal.UseVisualStyleBackColor = true;
            this.btnNewTransmittal.Click += new EventHandler(this.btnNewTransmittal_Click);
            // 
            // btnPrintConfirmation
            // 
            this.btnPrintConfirmation.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPrintConfirmation.Enabled = false;
            this.btnPrintConfirmation.Location = new Point(699, 3);
            this.btnPrintConfirmation.Name = "btnPrintConfirmation";
            this.btnPrintConfirmation.Size = new Size(105, 23);
            this.btnPrintConfirmation.TabIndex = 4;
            this.btnPrintConfirmation.Text = "Print Confirmation";
            this.btnPrintConfirmation.UseVisualStyleBackColor = true;
            this.btnPrintConfirmation.Click += new EventHandler(this.btnPrintConfirmation_Click);
            // 
            // btnDeleteTransmittal
            // 
            this.btnDeleteTransmittal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDeleteTransmittal.Location = new Point(366, 3);
            this.btnDeleteTransmittal.Name = "btnDeleteTransmittal";
            this.btnDeleteTransmittal.Size = new Size(105, 23);
            this.btnDeleteTransmittal.TabIndex = 1;
            this.btnDeleteTransmittal.Text = "Delete Transmittal";
            this.btnDeleteTransmittal.UseVisualStyleBackColor = true;
            this.btnDeleteTransmittal.Click += new EventHandler(this.btnDeleteTransmittal_Click);
            // 
            // buttonReprint
            // 
            this.buttonReprint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonReprint.Enabled = false;
            this.buttonReprint.Location = new Point(588, 3);
            this.buttonReprint.Name = "buttonReprint";
            this.buttonReprint.Size = new Size(105, 23);
            this.buttonReprint.TabIndex = 3;
            this.buttonReprint.Text = "Reprint Transmittal";
            this.buttonReprint.UseVisualStyleBackColor = true;
            this.buttonReprint.Click += new EventHandler(this.button1_Click);
            // 
            // btnResend
            // 
            this.btnResend.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnResend.Enabled = false;
            this.btnResend.Location = new Point(477, 3);
            this.btnResend.Name = "btnResend";
            this.btnResend.Size = new Size(105, 23);
            this.btnResend.TabIndex = 2;
            this.btnResend.Text = "Resend";
            this.btnResend.UseVisualStyleBackColor = true;
            this.btnResend.Click += new EventHandler(this.btnResend_Click);
            // 
            // dataGridPackagesSent
            // 
            this.dataGridPackagesSent.AllowUserToAddRows = false;
            this.dataGridPackagesSent.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dataGridPackagesSent.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridPackagesSent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridPackagesSent.AutoGenerateColumns = false;
            this.dataGridPackagesSent.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridPackagesSent.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridPackagesSent.BackgroundColor = Color.White;
            this.dataGridPackagesSent.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridPackagesSent.Columns.AddRange(new DataGridViewColumn[] {
                this.createdDataGridViewTextBoxColumn,
                this.contentsDataGridViewTextBoxColumn,
                this.sequenceNoDataGridViewTextBoxColumn,
                this.sentDataGridViewTextBoxColumn,
                this.Received,
                this.ResultsPrinted,
                this.idDataGridViewTextBoxColumn,
                this.responseReceivedIdDataGridViewTextBoxColumn,
                this.isSelectedDataGridViewCheckBoxColumn});
            this.dataGridPackagesSent.DataBindings.Add(new System.Windows.Forms.Binding("SelectedRowItem", this.bindingSource1, "SelectedPackage", true));
            this.dataGridPackagesSent.DataSource = this.packagesSentBindingSource;
            this.dataGridPackagesSent.Location = new Point(3, 3);
            this.dataGridPackagesSent.MultiSelect = false;
            this.dataGridPackagesSent.Name = "dataGridPackagesSent";
            this.dataGridPackagesSent.ReadOnly = true;
            this.dataGridPackagesSent.RowHeadersVisible = false;
            this.dataGridPackagesSent.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridPackagesSent.ShowCellErrors = false;
            this.dataGridPackagesSent.ShowCellToolTips = false;
            this.dataGridPackagesSent.ShowEditingIcon = false;
            this.dataGridPackagesSent.ShowRowErrors = false;
            this.dataGridPackagesSent.Size = new Size(801, 449);
            this.dataGridPackagesSent.TabIndex = 0;
            this.dataGridPackagesSent.SelectionChanged += new EventHandler(this.dataGridPackagesSent_SelectionChanged);
            // 
            // createdDataGridViewTextBoxColumn
            // 
            this.createdDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.createdDataGridViewTextBoxColumn.DataPropertyName = "Created";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.createdDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.createdDataGridViewTextBoxColumn.HeaderText = "Created";
            this.createdDataGridViewTextBoxColumn.Name = "createdDataGridViewTextBoxColumn";
            this.createdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // contentsDataGridViewTextBoxColumn
            // 
            this.contentsDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.contentsDataGridViewTextBoxColumn.DataPropertyName = "Contents";
            this.contentsDataGridViewTextBoxColumn.HeaderText = "Contents";
            this.contentsDataGridViewTextBoxColumn.Name = "contentsDataGridViewTextBoxColumn";
            this.contentsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sequenceNoDataGridViewTextBoxColumn
            // 
            this.sequenceNoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.sequenceNoDataGridViewTextBoxColumn.DataPropertyName = "SequenceNo";
            this.sequenceNoDataGridViewTextBoxColumn.HeaderText = "Number";
            this.sequenceNoDataGridViewTextBoxColumn.Name = "sequenceNoDataGridViewTextBoxColumn";
            this.sequenceNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sentDataGridViewTextBoxColumn
            // 
            this.sentDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.sentDataGridViewTextBoxColumn.DataPropertyName = "Sent";
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.sentDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.sentDataGridViewTextBoxColumn.HeaderText = "Sent";
            this.sentDataGridViewTextBoxColumn.Name = "sentDataGridViewTextBoxColumn";
            this.sentDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Received
            // 
            this.Received.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Received.DataPropertyName = "Received";
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.Received.DefaultCellStyle = dataGridViewCellStyle4;
            this.Received.HeaderText = "Confirmed";
            this.Received.Name = "Received";
            this.Received.ReadOnly = true;
            // 
            // ResultsPrinted
            // 
            this.ResultsPrinted.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ResultsPrinted.DataPropertyName = "ResultsPrinted";
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.ResultsPrinted.DefaultCellStyle = dataGridViewCellStyle5;
            this.ResultsPrinted.HeaderText = "Printed";
            this.ResultsPrinted.Name = "ResultsPrinted";
            this.ResultsPrinted.ReadOnly = true;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // responseReceivedIdDataGridViewTextBoxColumn
            // 
            this.responseReceivedIdDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.responseReceivedIdDataGridViewTextBoxColumn.DataPropertyName = "ResponseReceivedId";
            this.responseReceivedIdDataGridViewTextBoxColumn.HeaderText = "ResponseReceivedId";
            this.responseReceivedIdDataGridViewTextBoxColumn.Name = "responseReceivedIdDataGridViewTextBoxColumn";
            this.responseReceivedIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.responseReceivedIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // isSelectedDataGridViewCheckBoxColumn
            // 
            this.isSelectedDataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.isSelectedDataGridViewCheckBoxColumn.DataPropertyName = "IsSelected";
            this.isSelectedDataGridViewCheckBoxColumn.HeaderText = "IsSelected";
            this.isSelectedDataGridViewCheckBoxColumn.Name = "isSelectedDataGridViewCheckBoxColumn";
            this.isSelectedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isSelectedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // TransmitPackagesSentControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dataGridPackagesSent);
            this.Name = "TransmitPackagesSentControl";
            this.Size = new Size(807, 489);
            this.Load += new EventHandler(this.TransmitPackagesSentControl_Load);
            ((ISupportInitialize)(this.packagesSentBindingSource)).EndInit();
            ((ISupportInitialize)(this.bindingSource1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridPackagesSent)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
