namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
    using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
    using FENROVAN.WinLabs.Presenters.Views;
    using FENROVAN.WinLabs.Presenters.Views.Tournaments;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;
    using FENROVAN.WinLABS.WinForms.Forms.Base;

    /// <seealso cref="FENROVAN.WinLABS.WinForms.Forms.Base.BaseForm" />
    /// <seealso cref="FENROVAN.WinLabs.Presenters.Views.Tournaments.ITournamentProgressBarView" />
    public class TournamentProgressBar : BaseForm, ITournamentProgressBarView
    {
        /// <summary>
        /// The _presenter
        /// </summary>
        private readonly TournamentProgressBarPresenter _presenter;
        /// <summary>
        /// The _win form sync service
        /// </summary>
        private readonly IWinFormSyncService _winFormSyncService;
        private IContainer components;
        private ProgressBar progressBar1;
        private Label label1;
        private Panel panelCommandButtons;
        private Button buttonHelp;
        private Button buttonCancel;
        private Button buttonStart;
        private BindingSource bindingSource1;
        /// <summary>
        /// Gets or sets the validating view.
        /// </summary>
        /// <value>
        /// The validating view.
        /// </value>
        public IValidatingView<TournamentProgressBarViewModel> ValidatingView { get; set; }
        /// <summary>
        /// Gets or sets the binding view.
        /// </summary>
        /// <value>
        /// The binding view.
        /// </value>
        public IBindingView<TournamentProgressBarViewModel> BindingView { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is one division.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is one division; otherwise, <c>false</c>.
        /// </value>
        public bool IsOneDivision { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is all divisions in event.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is all divisions in event; otherwise, <c>false</c>.
        /// </value>
        public bool IsAllDivisionsInEvent { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is all divisions in all events.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is all divisions in all events; otherwise, <c>false</c>.
        /// </value>
        public bool IsAllDivisionsInAllEvents { get; set; }
        /// <summary>
        /// Gets or sets the selected session identifier.
        /// </summary>
        /// <value>
        /// The selected session identifier.
        /// </value>
        public long SelectedSessionId { get; set; }
        /// <summary>
        /// Gets or sets the selected event division code.
        /// </summary>
        /// <value>
        /// The selected event division code.
        /// </value>
        public string SelectedEventDivisionCode { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is check for duplicate teams.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is check for duplicate teams; otherwise, <c>false</c>.
        /// </value>
        public bool IsCheckForDuplicateTeams { get; set; }
        /// <summary>
        /// Gets or sets the selected event division identifier.
        /// </summary>
        /// <value>
        /// The selected event division identifier.
        /// </value>
        public long SelectedEventDivisionId{get;set;}
        /// <summary>
        /// Gets or sets the selected event identifier.
        /// </summary>
        /// <value>
        /// The selected event identifier.
        /// </value>
        public long SelectedEventId { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is remove duplicate marker from all teams.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is remove duplicate marker from all teams; otherwise, <c>false</c>.
        /// </value>
        public bool IsRemoveDuplicateMarkerFromAllTeams { get; set; }
        /// <summary>
        /// Gets or sets the list of events.
        /// </summary>
        /// <value>
        /// The list of events.
        /// </value>
        public List<TrnEvent> ListOfEvents { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="TournamentProgressBar"/> class.
        /// </summary>
        public TournamentProgressBar()
        {
            // Controls must exist before the binding view is built on bindingSource1. BindingView
            // is assigned after the presenter gets this form, so it is still null while
            // GetPresenter runs. ValidatingView is never set here.
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<TournamentProgressBarPresenter>(this);
            BindingView = CreateBindingControl<TournamentProgressBarViewModel>(bindingSource1);
            // StartUpdateAllRanks and OnProgress both depend on this service.
            _winFormSyncService = ServiceLocator.GetObject<IWinFormSyncService>();
        }
        /// <summary>
        /// Handles the Load event of the TournamentProgressBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void TournamentProgressBar_Load(object sender, EventArgs e)
        {
            // Load runs before Shown, so the presenter is loaded before ranking starts.
            _presenter.Load();
        }
        /// <summary>
        /// Starts the update all ranks.
        /// </summary>
        public void StartUpdateAllRanks()
        {
            progressBar1.Style = ProgressBarStyle.Continuous;
            // UpdateAllRanks runs on a background thread so the form keeps repainting. The closing
            // step goes to SyncFinally because Close must run on the UI thread.
            _winFormSyncService.StartBackground(() =>
            {
                _presenter.UpdateAllRanks();
            }).SyncFinally(() =>
            {
				// The form closes itself once the ranking work ends.
				Close();
            });
        }
        /// <summary>
        /// Handles the Click event of the buttonStart control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            // buttonStart is hidden, so runs normally begin from Shown. Each call starts another
            // background run.
            StartUpdateAllRanks();

        }
        /// <summary>
        /// Called when [progress core].
        /// </summary>
        /// <param name="progress">The progress.</param>
        /// <param name="maximun">The maximun.</param>
        /// <param name="description">The description.</param>
        private void OnProgressCore(int progress, int maximun, string description)
        {
            // This must run on the UI thread. Maximum is set before Value so the new value is
            // checked against the new range. Progress must lie within 0..maximun, or Value throws
            // ArgumentOutOfRangeException. For example, 5 of 20 fills a quarter of the bar.
            progressBar1.Style = ProgressBarStyle.Continuous;
            progressBar1.Maximum = maximun;
            progressBar1.Value = progress;
            label1.Text = description;
            // Focus moves to Cancel only when progress reaches maximun, e.g. 20 of 20, and only
            // while Cancel is enabled.
            if (buttonCancel.Enabled && progress == maximun)
            {
                buttonCancel.Focus();
            }
        }
        /// <summary>
        /// Called when [progress].
        /// </summary>
        /// <param name="progress">The progress.</param>
        /// <param name="maximun">The maximun.</param>
        /// <param name="description">The description.</param>
        public void OnProgress(int progress, int maximun, string description)
        {
            // This is called from the background work. Controls may only be changed on the thread
            // that created them, so the update is marshalled to the UI thread.
            _winFormSyncService.Syncronize(() =>
            {
                OnProgressCore(progress, maximun, description);
            });
        }
        /// <summary>
        /// Handles the Shown event of the TournamentProgressBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void TournamentProgressBar_Shown(object sender, EventArgs e)
        {
            // Ranking starts from Shown rather than Load so the window is on screen before
            // progress updates arrive.
            StartUpdateAllRanks();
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
            bindingSource1 = new BindingSource(components);
            panelCommandButtons = new Panel();
            buttonHelp = new Button();
            buttonCancel = new Button();
            buttonStart = new Button();
            label1 = new Label();
            progressBar1 = new ProgressBar();
            ((ISupportInitialize)bindingSource1).BeginInit();
            panelCommandButtons.SuspendLayout();
            SuspendLayout();
            // panelCommandButtons
            panelCommandButtons.BorderStyle = BorderStyle.FixedSingle;
            panelCommandButtons.Controls.Add(buttonHelp);
            panelCommandButtons.Controls.Add(buttonCancel);
            panelCommandButtons.Controls.Add(buttonStart);
            panelCommandButtons.Location = new Point(12, 69);
            panelCommandButtons.Name = "panelCommandButtons";
            panelCommandButtons.Size = new Size(510, 57);
            panelCommandButtons.TabIndex = 3;
            // buttonHelp
            buttonHelp.Location = new Point(403, 18);
            buttonHelp.Name = "buttonHelp";
            buttonHelp.Size = new Size(75, 23);
            buttonHelp.TabIndex = 5;
            buttonHelp.Text = "Help";
            buttonHelp.UseVisualStyleBackColor = true;
            buttonHelp.Visible = false;
            // buttonCancel
            buttonCancel.Location = new Point(224, 18);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 4;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Visible = false;
            // buttonStart
            buttonStart.Location = new Point(25, 18);
            buttonStart.Name = "buttonStart";
            buttonStart.Size = new Size(75, 23);
            buttonStart.TabIndex = 3;
            buttonStart.Text = "Start";
            buttonStart.UseVisualStyleBackColor = true;
            buttonStart.Visible = false;
            buttonStart.Click += buttonStart_Click;
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(23, 43);
            label1.Name = "label1";
            label1.Size = new Size(68, 13);
            label1.TabIndex = 1;
            label1.Text = "Processing...";
            // progressBar1
            progressBar1.Location = new Point(7, 158);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(515, 23);
            progressBar1.TabIndex = 0;
            // TournamentProgressBar
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(530, 199);
            Controls.Add(panelCommandButtons);
            Controls.Add(label1);
            Controls.Add(progressBar1);
            Name = "TournamentProgressBar";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Tournament Progress Bar";
            Title = "Tournament Progress Bar";
            Load += TournamentProgressBar_Load;
            Shown += TournamentProgressBar_Shown;
            ((ISupportInitialize)bindingSource1).EndInit();
            panelCommandButtons.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
