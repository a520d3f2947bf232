namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
    using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
    using FENROVAN.WinLabs.Presenters.Views;
    using FENROVAN.WinLabs.Presenters.Views.Tournaments;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.WinForms.Forms.Base;

    /// <seealso cref="FENROVAN.WinLABS.WinForms.Forms.Base.BaseForm" />
    /// <seealso cref="FENROVAN.WinLabs.Presenters.Views.Tournaments.ITournamentDisqualifyTeamView" />
    public class TournamentDisqualifyTeam : BaseForm, ITournamentDisqualifyTeamView
    {
        /// <summary>
        /// The _presenter
        /// </summary>
        private readonly TournamentDisqualifyTeamPresenter _presenter;
        private IContainer components;
        private Button button3;
        private Button buttonCancel;
        private Button buttonOK;
        private GroupBox GroupBoxDisqualify;
        private Label bowlingFrom;
        private Label label1;
        private TextBox textBoxDisqualifiedBy;
        private TextBox textBoxReason;
        private CheckBox checkBoxDisqualify;
        /// <summary>
        /// The bindings below name view model properties as strings ("Disqualified", "Reason",
        /// "DisqualifiedBy"). Renaming one on TournamentDisqualifyTeamViewModel breaks its binding
        /// only at run time.
        /// </summary>
        private BindingSource bindingSource1;
        /// <summary>
        /// Gets or sets the binding view.
        /// </summary>
        /// <value>
        /// The binding view.
        /// </value>
        public IBindingView<TournamentDisqualifyTeamViewModel> BindingView { get; set; }
        /// <summary>
        /// Gets or sets the validating view.
        /// </summary>
        /// <value>
        /// The validating view.
        /// </value>
        public IValidatingView<TournamentDisqualifyTeamViewModel> ValidatingView { get; set; }
        /// <summary>
        /// Gets or sets the item changed.
        /// </summary>
        /// <value>
        /// The item changed.
        /// </value>
        public EventHandler<FENROVAN.WinLabs.Presenters.EventArguments.IdNameEventArgs> ItemChanged { get; set; }
        /// <summary>
        /// Gets or sets the selected team id.
        /// </summary>
        /// <value>
        /// The selected team id.
        /// </value>
        public long? SelectedTeamId { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="TournamentDisqualifyTeam"/> is disqualified.
        /// </summary>
        /// <value>
        ///   <c>true</c> if disqualified; otherwise, <c>false</c>.
        /// </value>
        public bool Disqualified { get { return checkBoxDisqualify.Checked; } set { checkBoxDisqualify.Checked = value; } }
        /// <summary>
        /// Gets or sets the reason.
        /// </summary>
        /// <value>
        /// The reason.
        /// </value>
        public string Reason { get { return textBoxReason.Text; } set { textBoxReason.Text = value; } }
        /// <summary>
        /// Gets or sets the disqualified by.
        /// </summary>
        /// <value>
        /// The disqualified by.
        /// </value>
        public string DisqualifiedBy { get { return textBoxDisqualifiedBy.Text; } set { textBoxDisqualifiedBy.Text = value; } }
        /// <summary>
        /// Initializes a new instance of the <see cref="TournamentDisqualifyTeam"/> class.
        /// </summary>
        public TournamentDisqualifyTeam()
        {
            // Controls are created before the presenter receives this form, because Disqualified,
            // Reason and DisqualifiedBy read and write the controls directly.
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<TournamentDisqualifyTeamPresenter>(this);
        }
        /// <summary>
        /// Handles the Load event of the TournamentDisqualifyTeam control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void TournamentDisqualifyTeam_Load(object sender, EventArgs e)
        {
            // If the service locator has not scanned, the form still shows, but BindingView and
            // ValidatingView stay null and the presenter never loads.
            if (!ServiceLocator.HasScanned) { return; }
            BindingView = CreateBindingControl<TournamentDisqualifyTeamViewModel>(bindingSource1);
            // This must follow the binding view it wraps. Controls holds only the top-level
            // controls, the three buttons and the group box; the check box and text boxes sit
            // inside the group box.
            ValidatingView = CreateValidationControl(BindingView, Controls.Cast<Control>());
            // The presenter loads only after both views exist, and the title is set after loading.
            _presenter.Load();
            _presenter.SetFormTitle();
        }
        /// <summary>
        /// Handles the Click event of the buttonOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // DisqualifyTeam runs on the UI thread, so the wait cursor covers the whole call, and
            // the form closes as soon as it returns.
            Cursor = Cursors.WaitCursor;
            _presenter.DisqualifyTeam();
            Cursor = Cursors.Default;
            Close();
        }
        /// <summary>
        /// Handles the Click event of the buttonCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without calling the presenter.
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
            components = new Container();
            button3 = new Button();
            buttonCancel = new Button();
            buttonOK = new Button();
            GroupBoxDisqualify = new GroupBox();
            checkBoxDisqualify = new CheckBox();
            bindingSource1 = new BindingSource(components);
            bowlingFrom = new Label();
            label1 = new Label();
            textBoxDisqualifiedBy = new TextBox();
            textBoxReason = new TextBox();
            GroupBoxDisqualify.SuspendLayout();
            ((ISupportInitialize)bindingSource1).BeginInit();
            SuspendLayout();
            // button3
            button3.Location = new Point(281, 105);
            button3.Name = "button3";
            button3.Size = new Size(75, 23);
            button3.TabIndex = 6;
            button3.Text = "Help";
            button3.UseVisualStyleBackColor = true;
            // buttonCancel
            buttonCancel.Location = new Point(200, 105);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 5;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += buttonCancel_Click;
            // buttonOK
            buttonOK.Location = new Point(119, 105);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.TabIndex = 4;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // GroupBoxDisqualify
            GroupBoxDisqualify.Controls.Add(checkBoxDisqualify);
            GroupBoxDisqualify.Controls.Add(bowlingFrom);
            GroupBoxDisqualify.Controls.Add(label1);
            GroupBoxDisqualify.Controls.Add(textBoxDisqualifiedBy);
            GroupBoxDisqualify.Controls.Add(textBoxReason);
            GroupBoxDisqualify.Location = new Point(10, 18);
            GroupBoxDisqualify.Name = "GroupBoxDisqualify";
            GroupBoxDisqualify.Size = new Size(346, 80);
            GroupBoxDisqualify.TabIndex = 0;
            GroupBoxDisqualify.TabStop = false;
            // checkBoxDisqualify
            checkBoxDisqualify.AutoSize = true;
            checkBoxDisqualify.DataBindings.Add(new Binding("CheckState", bindingSource1, "Disqualified", true));
            checkBoxDisqualify.Location = new Point(5, 0);
            checkBoxDisqualify.Margin = new Padding(2, 2, 2, 2);
            checkBoxDisqualify.Name = "checkBoxDisqualify";
            checkBoxDisqualify.Size = new Size(71, 17);
            checkBoxDisqualify.TabIndex = 1;
            checkBoxDisqualify.Text = "Disqualify";
            checkBoxDisqualify.UseVisualStyleBackColor = true;
            // bindingSource1
            bindingSource1.DataSource = typeof(TournamentDisqualifyTeamViewModel);
            // bowlingFrom
            bowlingFrom.AutoSize = true;
            bowlingFrom.Location = new Point(3, 23);
            bowlingFrom.Name = "bowlingFrom";
            bowlingFrom.Size = new Size(134, 13);
            bowlingFrom.TabIndex = 7;
            bowlingFrom.Text = "Reason for disqualification:";
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(59, 48);
            label1.Name = "label1";
            label1.Size = new Size(78, 13);
            label1.TabIndex = 5;
            label1.Text = "Disqualified by:";
            // textBoxDisqualifiedBy
            textBoxDisqualifiedBy.DataBindings.Add(new Binding("Text", bindingSource1, "DisqualifiedBy", true));
            textBoxDisqualifiedBy.Location = new Point(137, 46);
            textBoxDisqualifiedBy.Name = "textBoxDisqualifiedBy";
            textBoxDisqualifiedBy.Size = new Size(173, 20);
            textBoxDisqualifiedBy.TabIndex = 3;
            // textBoxReason
            textBoxReason.DataBindings.Add(new Binding("Text", bindingSource1, "Reason", true));
            textBoxReason.Location = new Point(137, 20);
            textBoxReason.Name = "textBoxReason";
            textBoxReason.Size = new Size(204, 20);
            textBoxReason.TabIndex = 2;
            // TournamentDisqualifyTeam
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(370, 139);
            Controls.Add(button3);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            Controls.Add(GroupBoxDisqualify);
            Margin = new Padding(2, 2, 2, 2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TournamentDisqualifyTeam";
            StartPosition = FormStartPosition.CenterParent;
            Text = "TournamentDisqualifyTeam";
            Title = "TournamentDisqualifyTeam";
            Load += TournamentDisqualifyTeam_Load;
            GroupBoxDisqualify.ResumeLayout(false);
            GroupBoxDisqualify.PerformLayout();
            ((ISupportInitialize)bindingSource1).EndInit();
            ResumeLayout(false);
        }
    }
}
