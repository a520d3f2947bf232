/*
 * Runs a three-tab window for events, divisions and squads, each tab holding one docked user
 * control, and serves as the view for a presenter fetched from ServiceLocator. Load, Activated,
 * Deactivate and completed tab switches are passed on to that presenter. The tab-name properties
 * set in the constructor are the keys used to find each TabPage and pull out the child control
 * that acts as its view, so they must match the page names given in InitializeComponent. Leaving a
 * tab and closing the form run similar editing, validation and shared-squad checks that can cancel
 * the action, and closing may also offer to rebuild the register.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.UserControls.Tournaments;
using FENROVAN.WinLABS.WinForms.UserControls.Tournaments.SignUp;
using FENROVAN.WinLABS.WinForms.UserControls.Tournaments.SignUp.Divisions;

namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    /// <summary>
    /// The IBaseView members at the end are explicit interface implementations that pass through to
    /// the Form's own Modal, Height, Width and Closed.
    /// </summary>
    public class SetupEventsManager : BaseForm, ISetupEventsManagerView
    {

        #region Private Properties
        /// <summary>
        /// Assigned once, at the end of the constructor; every form and tab handler below calls
        /// into it.
        /// </summary>
        private readonly SetupEventsManagerPresenter _presenter;
        #endregion

        #region Custom Public Properties

        /// <summary>
        /// Returns name of currect selected tab
        /// </summary>
        public string SelectedTabName
        {
            // Returns the Name of the selected page, which the handlers compare with TabEvents,
            // TabDivisionsInCurrentEvent and TabSquadsInCurrentEvent to decide which checks apply.
            get { return tabControlSetupEvents.SelectedTab.Name; }
        }

        /// <summary>
        /// Set Name of Tab Containing Event
        /// </summary>
        public string TabEvents { get; set; }

        /// <summary>
        /// Set Name Of Tab Containing Division
        /// </summary>
        public string TabDivisionsInCurrentEvent { get; set; }

        /// <summary>
        /// Set Name Of Tab Containing Squads
        /// </summary>
        public string TabSquadsInCurrentEvent { get; set; }

        /// <summary>
        /// Determines whether the user canceled the set event manager.
        /// </summary>
        /// <value><c>true</c> if cancel; otherwise, <c>false</c>.</value>
        public bool IsCancel { get; set; }

        /// <summary>
        /// Gets or sets the session id.
        /// </summary>
        /// <value>The session id.</value>
        public long SessionId { get; set; }

        public long TrnEventId
        {
            get; set;
        }


        #endregion

        #region Events

        /// <summary>
        /// These are settable delegate properties rather than C# events, so assigning one replaces
        /// whatever handler was stored before.
        /// </summary>
        public EventHandler<IdEventArgs> EventsChanged { get; set; }

        public EventHandler<IdNameEventArgs> CheckForChanges { get; set; }

        public bool CanContinueWithSelection { get; set; }


        #endregion

        #region Custom Properties
        /// <summary>
        /// Looks up the page by the TabEvents key and returns the first direct child that
        /// implements ITournamentEventView, or null if none does; the setter ignores its value. The
        /// handlers below dereference the result without a null check.
        /// </summary>
        public ITournamentEventView TournamentEventsManagerView
        {
            get
            {
                //pull the tournament view from the tabcontrol
                foreach (var ctrl in tabControlSetupEvents.TabPages[TabEvents].Controls)
                {
                    if (ctrl is ITournamentEventView)
                        return ctrl as ITournamentEventView;
                }
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Same lookup as the events view, keyed by TabDivisionsInCurrentEvent and matching
        /// children on IDivisionView.
        /// </summary>
        public IDivisionView TournamentDivisionsManagerView
        {
            get
            {
                //pull the tournament view from the tabcontrol
                foreach (var ctrl in tabControlSetupEvents.TabPages[TabDivisionsInCurrentEvent].Controls)
                {
                    if (ctrl is IDivisionView)
                        return ctrl as IDivisionView;
                }
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Matches on the concrete TournamentSquadsInEventControl type, which must implement
        /// ITournamentSquadsInEventControlView for this return to compile. After RemoveSquadTab the
        /// key no longer finds a page, so the indexer yields null before Controls is read.
        /// </summary>
        public ITournamentSquadsInEventControlView TournamentSquadsInEventControlView
        {
            get
            {
                //pull the tournament view from the tabcontrol
                foreach (var ctrl in tabControlSetupEvents.TabPages[TabSquadsInCurrentEvent].Controls)
                {
                    if (ctrl is TournamentSquadsInEventControl)
                        return ctrl as TournamentSquadsInEventControl;
                }
                return null;
            }
            set
            {
            }
        }

        private TabControl.TabPageCollection tabPages { get; set; }

        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first so that the tab control and its pages exist before
        /// their collection is captured and before the presenter is given this view.
        /// </summary>
        public SetupEventsManager()
        {
            InitializeComponent();

            IsAutoSave = true;
            
            // Initialize Tab names
            TabEvents = "tabPageEvents";
            // These strings equal the Name values assigned to the pages in InitializeComponent;
            // TabPages[name] looks pages up by that key.
            TabDivisionsInCurrentEvent = "tabPageDivisions";
            TabSquadsInCurrentEvent = "tabPageSquads";

            // Initialize Tab Controls
            tabPages = tabControlSetupEvents.TabPages;

            // Created last, passing this form as its view, so the tab names and child controls are
            // already in place.
            _presenter =
                ServiceLocator.GetPresenter<SetupEventsManagerPresenter>(this);
        }



        #endregion

        #region Public Methods
        /// <summary>
        /// Method for removing Squad Tab Control
        /// </summary>
        public void RemoveSquadTab()
        {
            // The Contains guard makes repeated calls do nothing instead of acting on a page that
            // is already gone.
            if (tabControlSetupEvents.TabPages.Contains(tabPageSquads))
                tabControlSetupEvents.TabPages.Remove(tabPageSquads);
        }

        /// <summary>
        /// Method for adding Squad Tab Control
        /// </summary>
        public void AddSquadTab()
        {
            // Add appends at the end of the collection. Since squads is the last page in the
            // designer order, re-adding it restores its original position.
            if (!tabControlSetupEvents.TabPages.Contains(tabPageSquads))
                tabControlSetupEvents.TabPages.Add(tabPageSquads);
        }

        /// <summary>
        /// Sets Tab to enabled or not enabled
        /// </summary>
        /// <param name="tabName">Name of Tab</param>
        /// <param name="enabled">Enabled or Not Enabled</param>
        public void SetTabEnabled(string tabName, bool enabled)
        {
            // The string indexer returns null for an unknown name, so an unknown tab is silently
            // ignored.
            if (tabControlSetupEvents.TabPages[tabName] != null)
                tabControlSetupEvents.TabPages[tabName].Enabled = enabled;
        }

        /// <summary>
        /// Selects Tab of given name
        /// </summary>
        /// <param name="tabName">Name of Tab</param>
        public void SelectTab(string tabName)
        {
            // Takes the page's Name key, the same strings held in TabEvents and the other tab-name
            // properties.
            tabControlSetupEvents.SelectTab(tabName);
        }
        #endregion


        #region Event Methods

        #region Form Events

        /// <summary>
        /// The three lifecycle handlers are wired to Load, Activated and Deactivate in
        /// InitializeComponent and only forward to the presenter.
        /// </summary>
        private void SetupEventsManager_Load(object sender, EventArgs e)
        {
            _presenter.Load();
        }

        private void SetupEventsManager_Activated(object sender, EventArgs e)
        {
            _presenter.Activate();
        }

        private void SetupEventsManager_Deactivate(object sender, EventArgs e)
        {
            _presenter.Deactivate();
        }

        #endregion

        #region Tab Control Events

        /// <summary>
        /// Fires only once the selection has actually changed, so it does not run when Deselecting
        /// cancels.
        /// </summary>
        private void tabControlSetupEvents_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switch Tabs
            _presenter.SwitchTabs();
        }
        /// <summary>
        /// tabControlSetupEvents_Deselecting event raised just before a Tab is about to
        /// lose its focus to another. The current tab is validated and leaving it is
        /// cancelled when its data is not valid.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.TabControlCancelEventArgs"/> instance containing the event data.</param>
        private void tabControlSetupEvents_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            //a new event that has not been saved yet keeps the events tab selected
            if (SelectedTabName == TabEvents && TournamentEventsManagerView.EventId == 0)
            {
                // No return follows, so the checks below and AskForContinue still run. An unsaved
                // event (EventId 0) on a read-only tab stays cancelled even though the next check
                // returns early.
                e.Cancel = true;
            }
            // A tab that is not open for editing skips validation and AskForContinue entirely.
            if (SelectedTabName == TabEvents && !TournamentEventsManagerView.EventDetailView.IsEnabledForEditing)
                return;
            if (SelectedTabName == TabDivisionsInCurrentEvent && !TournamentDivisionsManagerView.DivisionDetailView.IsEnabledForEditing)
                return;

            // The tab-name test short-circuits, so ValidatePresenter is only called on the detail
            // view of the tab being left.
            if ((SelectedTabName == TabEvents && !(TournamentEventsManagerView.EventDetailView.ValidatePresenter()))
                || (SelectedTabName == TabDivisionsInCurrentEvent && !(TournamentDivisionsManagerView.DivisionDetailView.ValidatePresenter())))
                e.Cancel = true;
            // Check if trying to leave the Squad Event tab
            if (SelectedTabName == TabSquadsInCurrentEvent)
            {
                // Both values come from the squad control's bound view model. For example, sharing
                // checked with SquadsSharedWithEventId 0 shows the message and keeps the user on
                // the tab.
                var isShareSquadChecked = this.tournamentSquadsInEventControl1.BindingView.GetBoundViewModel().IsShareSquadChecked;
                var sharedSquadValue = this.tournamentSquadsInEventControl1.BindingView.GetBoundViewModel().SquadsSharedWithEventId;

                if (isShareSquadChecked)
                {
                    // Has it been associated with a squad event
                    if (!(sharedSquadValue > 0))
                    {
                        // If not cancel
                        var sharingSquadWarningMessage = string.Format("This event currently has combine squads enabled.  Please select the event that will be Sharing all squads with.", Environment.NewLine);
                        SendInformationMessage(sharingSquadWarningMessage);

                        e.Cancel = true;
                    }
                }
            }

            // Called even when e.Cancel was already set above.
            AskForContinue();
        }

        /// <summary>
        /// Same early returns as Deselecting: a read-only events or divisions tab closes without
        /// the cancel prompt, validation or rebuild questions.
        /// </summary>
        private void SetupEventsManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If not enabled for Event Tab, skip the checks
            if (SelectedTabName == TabEvents && !TournamentEventsManagerView.EventDetailView.IsEnabledForEditing)
                return;
            // If not enabled for Division Tab, skip the checks
            if (SelectedTabName == TabDivisionsInCurrentEvent && !TournamentDivisionsManagerView.DivisionDetailView.IsEnabledForEditing)
                return;

            // IsCancel marks a close that came from cancelling. Answering yes lets the close go
            // ahead without validation; answering no resets the flag and keeps the form open.
            if (IsCancel)
            {
                // Display Yes, No Question for the User
                if (AskYesNoQuestion(string.Format("By pressing the Cancel button, you may lose data that was not saved! Do you wish to continue?"), false))
                {
                }
                else
                {
                    // Resetting the flag means the next close attempt goes through the validation
                    // branch instead of asking again.
                    IsCancel = false;
                    e.Cancel = true;
                }
            }
            else
            {
                // Event Tab Validation
                // Cancel if Event Tab is not valid
                if ((SelectedTabName == TabEvents && !(TournamentEventsManagerView.EventDetailView.ValidatePresenter()))
                    || (SelectedTabName == TabDivisionsInCurrentEvent && !(TournamentDivisionsManagerView.DivisionDetailView.ValidatePresenter())))
                    e.Cancel = true;


                // Division Tab Validation
                // Division Number must be entered and not zero
                if (SelectedTabName == TabDivisionsInCurrentEvent &&
                    (((DivisionDetailControl)divisionControl1.DivisionDetailView).textBoxDivisionNumber.Value == null || ((DivisionDetailControl)divisionControl1.DivisionDetailView).textBoxDivisionNumber.Value == 0))
                {
                    SendWarningMessage("Please enter a valid division number");
                    e.Cancel = true;
                }

                // Squad Tab Validation
                // Has a Squad Share been created but a squad event not selected?
                if (SelectedTabName == TabSquadsInCurrentEvent)
                {
                    // Same shared-squad rule as in Deselecting: when sharing is checked, an event
                    // id above zero must be chosen or the close is cancelled.
                    var isShareSquadChecked = this.tournamentSquadsInEventControl1.BindingView.GetBoundViewModel().IsShareSquadChecked;
                    var sharedSquadValue = this.tournamentSquadsInEventControl1.BindingView.GetBoundViewModel().SquadsSharedWithEventId;

                    if (isShareSquadChecked)
                    {
                        // Has it been associated with a squad event
                        if (!(sharedSquadValue > 0))
                        {
                            // If not cancel
                            var sharingSquadWarningMessage = string.Format("This event currently has combine squads enabled.  Please select the event that will be Sharing all squads with.", Environment.NewLine);
                            SendInformationMessage(sharingSquadWarningMessage);

                            e.Cancel = true;
                        }
                    }

                }

                AskForContinue();

                // Prompt the User with asking to rebuild the Register if 
                // there are changes that we need to reschedule
                if (TournamentEventsManagerView.EventDetailView.IsRebuildRegisterRequired || TournamentEventsManagerView.IsRebuildRegisterRequired)
                {
                    if (AskYesNoQuestion(string.Format("Events has been changed. Do you want to rebuild the register to reflect the changes?"), false))
                    {
                        _presenter.RebuildRegister();
                    }

                }

                // This is checked separately from the events flags, so with both set and two yes
                // answers RebuildRegister runs twice.
                if (TournamentDivisionsManagerView.IsRebuildRegisterRequired)
                {
                    if (AskYesNoQuestion(string.Format("Divisions has been changed. Do you want to rebuild the register to reflect the changes?"), false))
                    {
                        _presenter.RebuildRegister();
                    }
                }
            }
        }

        #endregion

        #endregion

        #region Dispose
        /// <summary>
        /// The null check covers the case where no component container was created; base.Dispose
        /// still disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Generated Code

        /// <summary>
        /// Builds the tab control with its three pages, each with one child control docked to fill
        /// it, and wires the tab and form handlers. SuspendLayout and ResumeLayout batch layout
        /// while the controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlSetupEvents = new System.Windows.Forms.TabControl();
            this.tabPageEvents = new System.Windows.Forms.TabPage();
            this.tabPageDivisions = new System.Windows.Forms.TabPage();
            this.divisionControl1 = new FENROVAN.WinLABS.WinForms.UserControls.Tournaments.SignUp.DivisionControl();
            this.tabPageSquads = new System.Windows.Forms.TabPage();
            this.tournamentSquadsInEventControl1 = new FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentSquadsInEventControl();
            this.tournamentEventControl1 = new FENROVAN.WinLABS.WinForms.UserControls.Tournaments.Setup.Events.TournamentEventControl();
            this.tabControlSetupEvents.SuspendLayout();
            this.tabPageEvents.SuspendLayout();
            this.tabPageDivisions.SuspendLayout();
            this.tabPageSquads.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlSetupEvents
            // 
            this.tabControlSetupEvents.Controls.Add(this.tabPageEvents);
            this.tabControlSetupEvents.Controls.Add(this.tabPageDivisions);
            this.tabControlSetupEvents.Controls.Add(this.tabPageSquads);
            this.tabControlSetupEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSetupEvents.Location = new System.Drawing.Point(0, 0);
            this.tabControlSetupEvents.Name = "tabControlSetupEvents";
            this.tabControlSetupEvents.SelectedIndex = 0;
            this.tabControlSetupEvents.Size = new System.Drawing.Size(793, 521);
            this.tabControlSetupEvents.TabIndex = 0;
            this.tabControlSetupEvents.SelectedIndexChanged += new System.EventHandler(this.tabControlSetupEvents_SelectedIndexChanged);
            this.tabControlSetupEvents.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlSetupEvents_Deselecting);
            // 
            // tabPageEvents
            // 
            this.tabPageEvents.Controls.Add(this.tournamentEventControl1);
            this.tabPageEvents.Location = new System.Drawing.Point(4, 22);
            this.tabPageEvents.Name = "tabPageEvents";
            this.tabPageEvents.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEvents.Size = new System.Drawing.Size(785, 495);
            this.tabPageEvents.TabIndex = 0;
            this.tabPageEvents.Text = "Events";
            this.tabPageEvents.UseVisualStyleBackColor = true;
            // 
            // tabPageDivisions
            // 
            this.tabPageDivisions.Controls.Add(this.divisionControl1);
            this.tabPageDivisions.Location = new System.Drawing.Point(4, 22);
            this.tabPageDivisions.Name = "tabPageDivisions";
            this.tabPageDivisions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDivisions.Size = new System.Drawing.Size(785, 495);
            this.tabPageDivisions.TabIndex = 1;
            this.tabPageDivisions.Text = "Divisions in Current Event";
            this.tabPageDivisions.UseVisualStyleBackColor = true;
            // 
            // divisionControl1
            // 
            this.divisionControl1.BindingView = null;
            this.divisionControl1.ChoiceNumber = 0;
            this.divisionControl1.colIndexOfChoiceNumber = 1;
            this.divisionControl1.DivisionId = ((long)(0));
            this.divisionControl1.DivisionType = null;
            this.divisionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divisionControl1.EventId = ((long)(0));
            this.divisionControl1.IsAutoSave = false;
            this.divisionControl1.IsEnabled = false;
            this.divisionControl1.IsReadOnly = false;
            this.divisionControl1.ItemSaved = null;
            this.divisionControl1.ItemSelected = null;
            this.divisionControl1.Location = new System.Drawing.Point(3, 3);
            this.divisionControl1.Name = "divisionControl1";
            this.divisionControl1.Size = new System.Drawing.Size(779, 489);
            this.divisionControl1.TabIndex = 0;
            this.divisionControl1.Title = "";
            // 
            // tabPageSquads
            // 
            this.tabPageSquads.Controls.Add(this.tournamentSquadsInEventControl1);
            this.tabPageSquads.Location = new System.Drawing.Point(4, 22);
            this.tabPageSquads.Name = "tabPageSquads";
            this.tabPageSquads.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSquads.Size = new System.Drawing.Size(785, 495);
            this.tabPageSquads.TabIndex = 2;
            this.tabPageSquads.Text = "Squads in Current Event";
            this.tabPageSquads.UseVisualStyleBackColor = true;
            // 
            // tournamentSquadsInEventControl1
            // 
            this.tournamentSquadsInEventControl1.BindingView = null;
            this.tournamentSquadsInEventControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tournamentSquadsInEventControl1.IsAutoSave = false;
            this.tournamentSquadsInEventControl1.IsReadOnly = false;
            this.tournamentSquadsInEventControl1.Location = new System.Drawing.Point(3, 3);
            this.tournamentSquadsInEventControl1.Name = "tournamentSquadsInEventControl1";
            this.tournamentSquadsInEventControl1.SessionId = ((long)(0));
            this.tournamentSquadsInEventControl1.SharedEventId = ((long)(0));
            this.tournamentSquadsInEventControl1.Size = new System.Drawing.Size(779, 489);
            this.tournamentSquadsInEventControl1.TabIndex = 0;
            this.tournamentSquadsInEventControl1.Title = "";
            this.tournamentSquadsInEventControl1.TrnEventId = ((long)(0));
            this.tournamentSquadsInEventControl1.ValidatingView = null;
            // 
            // tournamentEventControl1
            // 
            this.tournamentEventControl1.BindingView = null;
            this.tournamentEventControl1.ChoiceNumber = 0;
            this.tournamentEventControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tournamentEventControl1.EventId = ((long)(0));
            this.tournamentEventControl1.EventType = null;
            this.tournamentEventControl1.IsAutoSave = false;
            this.tournamentEventControl1.IsEnabled = false;
            this.tournamentEventControl1.IsReadOnly = false;
            this.tournamentEventControl1.ItemChanged = null;
            this.tournamentEventControl1.ItemSaved = null;
            this.tournamentEventControl1.ItemSelected = null;
            this.tournamentEventControl1.Location = new System.Drawing.Point(3, 3);
            this.tournamentEventControl1.Name = "tournamentEventControl1";
            this.tournamentEventControl1.Size = new System.Drawing.Size(779, 489);
            this.tournamentEventControl1.TabIndex = 0;
            this.tournamentEventControl1.Title = "";
            this.tournamentEventControl1.TournamentId = ((long)(0));
            this.tournamentEventControl1.ValidatingView = null;
            // 
            // SetupEventsManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 521);
            this.Controls.Add(this.tabControlSetupEvents);
            this.Name = "SetupEventsManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setup Events Manager";
            this.Title = "Setup Events Manager";
            this.Activated += new System.EventHandler(this.SetupEventsManager_Activated);
            this.Deactivate += new System.EventHandler(this.SetupEventsManager_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupEventsManager_FormClosing);
            this.Load += new System.EventHandler(this.SetupEventsManager_Load);
            this.tabControlSetupEvents.ResumeLayout(false);
            this.tabPageEvents.ResumeLayout(false);
            this.tabPageDivisions.ResumeLayout(false);
            this.tabPageSquads.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControlSetupEvents;
        private System.Windows.Forms.TabPage tabPageEvents;
        private System.Windows.Forms.TabPage tabPageSquads;
        private TournamentSquadsInEventControl tournamentSquadsInEventControl1;
        private System.Windows.Forms.TabPage tabPageDivisions;
        private DivisionControl divisionControl1;
        private WinLABS.WinForms.UserControls.Tournaments.Setup.Events.TournamentEventControl tournamentEventControl1;

        #region IBaseView Interface
        /// <summary>
        /// The explicit implementations satisfy IBaseView without hiding the Form's own members,
        /// and reading through the interface returns the same values as the form.
        /// </summary>
        bool IBaseView.Modal
        {
            get { return this.Modal; }
        }
        int IBaseView.Height
        {
            get { return this.Height; }
            set { this.Height = value; }
        }
        int IBaseView.Width
        {
            get { return this.Width; }
            set { this.Width = value; }
        }
        /// <summary>
        /// Subscribing through IBaseView attaches the handler directly to the Form's Closed event.
        /// </summary>
        event EventHandler IBaseView.Closed
        {
            add { base.Closed += value; }
            remove { base.Closed -= value; }
        }
        #endregion

        #endregion
    }
}
