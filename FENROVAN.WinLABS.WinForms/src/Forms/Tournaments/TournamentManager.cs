/*
 * Hosts a tabbed tournament workflow (define, sign up, prepare for squad, record results,
 * determine winners, award prizes, print checks) and passes most user actions to a
 * TournamentManagerPresenter, which reads each tab's embedded control through the view properties
 * here. The form reports tab switches, activation, deactivation and toolbar clicks to the
 * presenter, and the presenter calls back to enable tabs, select tabs and show or hide buttons.
 * Tab changes are guarded twice: Deselecting keeps the user on the Define tab until a tournament
 * exists, and Selecting asks before throwing away unsaved changes. The Print button maps the
 * current tab to a report name and hands it, with a tournament filter, to the main view.
 */
namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    using System;
    using System.Windows.Forms;
    using FENROVAN.WinLabs.Presenters.EventArguments;
    using FENROVAN.WinLabs.Presenters.Tournaments;
    using FENROVAN.WinLabs.Presenters.Views;
    using FENROVAN.WinLabs.Presenters.Views.Tournaments;
    using UserControls.Tournaments;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.WinForms.Forms.Base;
    using FENROVAN.WinLABS.WinForms.Forms.Bowler;
    using FENROVAN.WinLABS.WinForms.FormShortcuts;
    using FENROVAN.WinLABS.WinForms.Forms.Reporting;
    using FENROVAN.WinLABS.WinForms.Utility;
    using System.Drawing;
    using System.Collections.Generic;
    using FENROVAN.WinLABS.Reporting.Common;
    using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
    using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
    using FENROVAN.WinLABS.Reporting.Common.ReportServices;

    
    public partial class TournamentManager : BaseForm, ITournamentManagerView
    {
        /// <summary>
        /// Created through the service locator with this form as its view, so the presenter can
        /// call the view members below.
        /// </summary>
        private readonly TournamentManagerPresenter _presenter;
        private readonly ReportFactory _reportFactory;
        /// <summary>
        /// Set only while SelectTab runs, so tabControl1_Selecting can tell a selection made in
        /// code from one made by the user.
        /// </summary>
        private bool _isSelecting;

        /// <summary>
        /// InitializeComponent must run first, because the presenter, the shortcut manager and
        /// ChangeToolbarTitles all use the designer-built controls.
        /// </summary>
        public TournamentManager()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<TournamentManagerPresenter>(this);
            _reportFactory = ServiceLocator.GetPresenter<ReportFactory>(this);
            ToolStripShortcutManager = new ToolStripShortcutManager(this);
            Deactivate += Form_Deactivate;
            IsAutoSave = true;

            // The toolbar starts in the main view's current style, with one flag controlling both
            // icon size and captions.
            ChangeToolbarTitles(MainView.ShowToolbarTitles);

            // Only New, Averages and Awards get keyboard shortcuts here (N, G and W).
            ToolStripShortcutManager.SubscribeToolStripButton(toolStripButtonNew, Keys.N);
            ToolStripShortcutManager.SubscribeToolStripButton(toolStripButtonAverage, Keys.G);
            ToolStripShortcutManager.SubscribeToolStripButton(toolStripButtonAward, Keys.W);
        }

        /// <summary>
        /// Gives the designer Name of the current tab, which matches the Tab* constants below and
        /// the case labels in toolStripButtonPrint_Click.
        /// </summary>
        public string SelectedTabName
        {
            get { return tabControl1.SelectedTab.Name; }
        }

        public IBaseView SelectedView { get; set; }

        /// <summary>
        /// These constants must equal the tab Name values set in the designer, because
        /// TabPages[name] finds pages by that key. The setters do nothing, so the names cannot be
        /// changed through the interface.
        /// </summary>
        public string TabDefine { get { return "tabDefine"; } set {} }

        public string TabSignUp { get { return "tabSignUp"; } set {} }

        public string TabPrepareForSquad { get { return "tabPrepareForSquad"; } set {} }

        public string TabRecordResults { get { return "tabRecordResults"; } set {} }

        public string TabDetermineWinners { get { return "tabDetermineWinners"; } set {} }

        public string TabAwardPrizes { get { return "tabAwardPrizes"; } set {} }

        public string TabPrintChecks { get { return "tabPrintChecks"; } set {} }

        public long? TournamentId { get; set; }

        public long? EventId { get; set; }

        public long? DivisionId { get; set; }

        public long? SquadId { get; set; }

        public EventHandler<TournamentSavedEventArgs> ItemSaved { get; set; }

        public ToolStripShortcutManager ToolStripShortcutManager { get; private set; }

        /// <summary>
        /// Each call builds a new, unattached define control. AddDefineView is what puts it on the
        /// form.
        /// </summary>
        public ITournamentDefineView CreateDefineView()
        {
            var view = new TournamentDefineControl();
            return view;
        }

        /// <summary>
        /// Replaces whatever is on the Define tab with the given view and makes it the
        /// SelectedView. Only a TournamentDefineControl can be added, because of the cast. Layout
        /// is suspended so that the clear and the add produce a single layout pass.
        /// </summary>
        public void AddDefineView(ITournamentDefineView defineView)
        {
            SuspendLayout();
            tabControl1.TabPages[TabDefine].Controls.Clear();
            tabControl1.TabPages[TabDefine].Controls.Add(defineView as TournamentDefineControl);
            SelectedView = defineView;
            this.AutoScrollMinSize = new Size(750, 550);
            ResumeLayout();
        }

        /// <summary>
        /// Each tab view is looked up on its tab page on every read, so a control swapped in by
        /// AddDefineView is the one returned. The empty setters mean assignments through the
        /// interface are ignored.
        /// </summary>
        public ITournamentDefineView DefineView
        {
            get { return GetControl<TournamentDefineControl>(TabDefine); }
            set {}
        }

        public ITournamentSignUpView SignUpView
        {
            get { return GetControl<TournamentSignUpControl>(TabSignUp); }
            set {}
        }

        public ITournamentPrepareForSquadView PrepareForSquadView
        {
            get { return GetControl<TournamentPrepareForSquadControl>(TabPrepareForSquad); }
            set { }
        }

        public ITournamentRecordResultsView RecordResultsView
        {
            get { return GetControl<TournamentRecordResultsControl>(TabRecordResults); }
            set { }
        }

        public ITournamentDetermineWinnersView DetermineWinnersView
        {
            get { return GetControl<TournamentDetermineWinnersControl>(TabDetermineWinners); }
            set { }
        }

        public ITournamentAwardPrizesView AwardPrizesView
        {
            get { return GetControl<TournamentAwardPrizesControl>(TabAwardPrizes); }
            set { }
        }

        public ITournamentPrintChecksView PrintChecksView
        {
            get { return GetControl<TournamentPrintChecksControl>(TabPrintChecks); }
            set { }
        }

        public void ChangeToolbarTitles(bool bigIconAndText)
        {
            ChangeIconStyle(bigIconAndText,bigIconAndText);
        }

        /// <summary>
        /// tabName must be one of the Tab* names. An unknown key gives no page, and setting Enabled
        /// on it throws.
        /// </summary>
        public void SetTabEnabled(string tabName, bool enabled)
        {
            tabControl1.TabPages[tabName].Enabled = enabled;
        }

        /// <summary>
        /// The flag is raised around the call so that the Selecting handler does not show the
        /// unsaved-changes prompt. Deselecting still runs, though, so the Define-tab guard can
        /// still cancel a selection made in code.
        /// </summary>
        public void SelectTab(string tabName)
        {
            _isSelecting = true;
            tabControl1.SelectTab(tabName);
            _isSelecting = false;
        }
        /// <summary>
        /// Runs after a switch has gone through, so the presenter can refresh the new tab.
        /// Scrolling the toolbar into view brings it back when the form has been scrolled, which
        /// can happen because of AutoScrollMinSize.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _presenter.SwitchTabs();
            this.ScrollControlIntoView(toolStrip1);
        }

        private void TournamentManager_Load(object sender, EventArgs e)
        {
            _presenter.Load();
        }

        private void TournamentManager_Shown(object sender, EventArgs e)
        {
            this.ScrollControlIntoView(toolStrip1);
        }

        /// <summary>
        /// Gives the same full reload as the form's Load event, for outside callers.
        /// </summary>
        public void ReLoad()
        {
            _presenter.Load();
        }

        public bool IsTournamentDefined { get; set; }

        /// <summary>
        /// The presenter is told first. If edits are pending and the user declines to continue,
        /// activation is queued with BeginInvoke rather than done inside the Deactivate event,
        /// which returns focus to this form. If the user continues, the data is reloaded from the
        /// presenter.
        /// </summary>
        void Form_Deactivate(object sender, EventArgs e)
        {
          
            _presenter.Deactivated();
            if (HasChanges())
            {
                if (!AskForContinue())
                {
                    BeginInvoke(new Action(Activate));
                    return;
                }
                _presenter.Load();
            }
        }

        /// <summary>
        /// Choosing a tab while edits are pending asks first. Declining cancels the switch.
        /// Accepting clears the changed state of the presenters, so the same edits do not cause
        /// another prompt.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (_isSelecting)
                return;

            if (HasChanges())
            {
                if (!AskForContinue())
                {
                    e.Cancel = true;
                    return;
                }
                ClearChangedPresenters();
            }
        }

        /// <summary>
        /// Sets each tab's fixed set of visible buttons. On Define, Delete shows only while
        /// TournamentId is null or 0; for example, with TournamentId 12, Delete is hidden and New
        /// is shown. Help and Print are never changed here, and an unknown tab name leaves every
        /// button as it was.
        /// </summary>
        public void SetToolStripButtonsVisibility(string selectedTab)
        {
            if (selectedTab == TabDefine)
            {
                toolStripButtonNew.Visible = true;
                if (TournamentId == null || TournamentId == 0)
                    toolStripButtonDelete.Visible = true;
                else
                    toolStripButtonDelete.Visible = false;
                toolStripButtonChange.Visible = false;
                toolStripButtonMembership.Visible = false;
                toolStripButtonAverage.Visible = false;
                toolStripButtonAward.Visible = false;
                toolStripButtonRoles.Visible = false;
                toolStripButtonEntry.Visible = false;
            }
            else if (selectedTab == TabSignUp)
            {
                toolStripButtonNew.Visible = true;
                toolStripButtonDelete.Visible = true;
                toolStripButtonChange.Visible = true;
                toolStripButtonMembership.Visible = false;
                toolStripButtonAverage.Visible = false;
                toolStripButtonAward.Visible = false;
                toolStripButtonRoles.Visible = false;
                toolStripButtonEntry.Visible = false;
            }
            else if (selectedTab == TabPrepareForSquad)
            {
                toolStripButtonNew.Visible = false;
                toolStripButtonDelete.Visible = false;
                toolStripButtonChange.Visible = false;
                toolStripButtonMembership.Visible = true;
                toolStripButtonAverage.Visible = true;
                toolStripButtonAward.Visible = true;
                toolStripButtonRoles.Visible = true;
                toolStripButtonEntry.Visible = true;
            }
            else if (selectedTab == TabRecordResults)
            {
                toolStripButtonNew.Visible = false;
                toolStripButtonDelete.Visible = false;
                toolStripButtonChange.Visible = false;
                toolStripButtonMembership.Visible = true;
                toolStripButtonAverage.Visible = true;
                toolStripButtonAward.Visible = true;
                toolStripButtonRoles.Visible = true;
                toolStripButtonEntry.Visible = true;
            }
            else if (selectedTab == TabDetermineWinners)
            {
                toolStripButtonNew.Visible = false;
                toolStripButtonDelete.Visible = false;
                toolStripButtonChange.Visible = false;
                toolStripButtonMembership.Visible = false;
                toolStripButtonAverage.Visible = false;
                toolStripButtonAward.Visible = false;
                toolStripButtonRoles.Visible = false;
                toolStripButtonEntry.Visible = true;
            }
            else if (selectedTab == TabAwardPrizes)
            {
                toolStripButtonNew.Visible = false;
                toolStripButtonDelete.Visible = false;
                toolStripButtonChange.Visible = false;
                toolStripButtonMembership.Visible = false;
                toolStripButtonAverage.Visible = false;
                toolStripButtonAward.Visible = false;
                toolStripButtonRoles.Visible = false;
                toolStripButtonEntry.Visible = true;
            }
            else if (selectedTab == TabPrintChecks)
            {
                toolStripButtonNew.Visible = false;
                toolStripButtonDelete.Visible = false;
                toolStripButtonChange.Visible = true;
                toolStripButtonMembership.Visible = false;
                toolStripButtonAverage.Visible = false;
                toolStripButtonAward.Visible = false;
                toolStripButtonRoles.Visible = false;
                toolStripButtonEntry.Visible = false;
            }
        }

        public void EnableChangeOption(bool enable)
        {
            toolStripButtonChange.Enabled = enable;
        }

        public void EnableDeleteOption(bool enable)
        {
            toolStripButtonDelete.Enabled = enable;
        }

        /// <summary>
        /// Tells the presenter and the main view's tournament navigation that this form is now the
        /// active one.
        /// </summary>
        private void TournamentManager_Activated(object sender, EventArgs e)
        {
            _presenter.Activate();
            MainView.ShowTournamentNavTab(this);
        }

        private void toolStripButtonNew_Click(object sender, EventArgs e)
        {
            _presenter.NewButtonClick();
        }

        /// <summary>
        /// IsDeleted is set before the presenter deletes, so that tabControl1_Deselecting lets the
        /// user leave the Define tab even though the tournament id is now empty.
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            IsDeleted = true;
            _presenter.DeleteButtonClick();
        }

        private void toolStripButtonChange_Click(object sender, EventArgs e)
        {
            _presenter.ChangeButtonClick();
        }

        /// <summary>
        /// Roles and Averages build a new form on each click and give it to the presenter to show.
        /// Membership, Awards and Entry leave everything to the presenter.
        /// </summary>
        private void toolStripButtonRoles_Click(object sender, EventArgs e)
        {
            var view = new BowlerRole();
           
            _presenter.BolwerRolesClick(view);
        }

        private void toolStripButtonAverages_Click(object sender, EventArgs e)
        {
            var view = new BowlerAverageHistorySearch();
          
            _presenter.BowlerAveragesClick(view);
        }
        
        private void toolStripButtonMembership_Click(object sender, EventArgs e)
        {
            _presenter.BowlerMembershipClick();
        }

        private void toolStripButtonAwards_Click(object sender, EventArgs e)
        {
            _presenter.BowlerAchievementsClick();
        }

        private void toolStripButtonEntry_Click(object sender, EventArgs e)
        {
            _presenter.EntryClick();
        }

        /// <summary>
        /// Finds the control of the given type on the named tab page through TabControlUtility. The
        /// type must derive from BaseControl.
        /// </summary>
        private TControlType GetControl<TControlType>(string tabName) where TControlType : BaseControl
        {
            return TabControlUtility.GetControl<TControlType>(tabControl1, tabName);
        }

        /// <summary>
        /// Sets the toolbar height, image scaling and images, then the display style of every
        /// ToolStripButton. The text flag adds 15 pixels: big icons with captions give 45 + 15 =
        /// 60, and small icons without captions give 25. New, Delete and Print keep their designer
        /// images in both modes.
        /// </summary>
        private void ChangeIconStyle(bool showText, bool bigIcons)
        {
            
            if (bigIcons)
            {
                
                toolStrip1.Height = 45;
                toolStrip1.ImageScalingSize = new Size(32, 32);
                toolStripButtonAward.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Award5_WF_32;
                toolStripButtonRoles.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Hat_04_32b;
                toolStripButtonMembership.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.IdentityBowl_32;
                toolStripButtonAverage.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Average_32;
                toolStripButtonChange.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Pen32;
                toolStripButtonHelp.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Information32;
                toolStripButtonEntry.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.ShowEntry;
            }
            else
            {
                toolStrip1.Height = 25;
                toolStrip1.ImageScalingSize = new Size(16, 16);
                toolStripButtonAward.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Award48;
                toolStripButtonRoles.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Hat_04_16b;
                toolStripButtonMembership.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.IdentityBowl_16;
                toolStripButtonAverage.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Average_16;
                toolStripButtonHelp.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Information16;
                toolStripButtonChange.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Pen16;
                toolStripButtonEntry.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.ShowEntry16;
            }

            // The loops use an `as` cast, so any toolbar item that is not a ToolStripButton keeps
            // its display style.
            if (showText)
            {
                toolStrip1.Height = toolStrip1.Height + 15;
                foreach (var obj in toolStrip1.Items)
                {
                    var button = obj as ToolStripButton;
                    if (button != null)
                    {
                        button.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    }
                }
            }
            else
            {
                foreach (var obj in toolStrip1.Items)
                {
                    var button = obj as ToolStripButton;
                    if (button != null)
                    {
                        button.DisplayStyle = ToolStripItemDisplayStyle.Image;
                    }
                }
            }
        }

        /// <summary>
        /// The case labels are literal tab names and must match the Tab* constants. A tab not
        /// listed here prints nothing. Only Print Checks passes a tournament name, taken from the
        /// main view's subtitle.
        /// </summary>
        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {

            switch (SelectedTabName)
            {
                case "tabDefine":
                    ShowReport("FENROVAN.WinLABS.Reports.TournamentDefinitionReport");
                    break;
                case "tabSignUp":
                   ShowReport("FENROVAN.WinLABS.Reports.ConfirmationLetterReport");
                    break;
                case "tabPrepareForSquad":
                    ShowReport("FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.TournamentBowlersReport");
                    break;
                case "tabRecordResults":
                    ShowReport("FENROVAN.WinLABS.Reports.BowlerswithNoScoreReport");
                    break;
                case "tabDetermineWinners":
                    ShowReport("FENROVAN.WinLABS.Reports.Tournament.Determine_Winners.CurrentStandingsReport");
                    break;
                case "tabAwardPrizes":
                    ShowReport("FENROVAN.WinLABS.Reports.FinalPrizeListingReport");
                    break;
                case "tabPrintChecks":
                    ShowReport("FENROVAN.WinLABS.Reports.PrizePayoutChecksReport", MainView.SubTitle);
                    break;
            }
        }

        /// <summary>
        /// Called when a report that raises ResetChangeFlag fires it, so the presenter learns the
        /// print has finished.
        /// </summary>
        private void Reset()
        {
            _presenter.PrintReportFinished();
        }

        /// <summary>
        /// Builds a single tournament filter set to automatic selection. The constructor is given
        /// two modes, and the property initializer then sets AutomaticSelection again. The filter's
        /// Tournament is null unless a name is passed in. The report is shown only when a main view
        /// exists.
        /// </summary>
        private void ShowReport(string reportName, string tournamentName = null)
        {
            var filters = new List<ReportFilter>();
            var tournamentFilter = new TournamentFilter(TournamentFilterMode.CompletedBetweenDates, TournamentFilterMode.AutomaticSelection)
            {
                TournamentFilterMode = TournamentFilterMode.AutomaticSelection
            };

            var report = _reportFactory.Create(reportName);
            // Only reports that implement IResetChangeFlagPopup get the Reset callback. Each call
            // creates a new report, so each report gets its own subscription.
            var persistentReport = report as IResetChangeFlagPopup;
            if (persistentReport != null)
                persistentReport.ResetChangeFlag += Reset;

            tournamentFilter.Tournament = tournamentName;
            filters.Add(tournamentFilter);
            if (MainView != null)
                MainView.ShowReport(report.ReportInformation.ReportName, report, filters);
        }

        /// <summary>
        /// In WinForms, Deselecting fires before Selecting, so this check comes before the
        /// unsaved-changes prompt. Leaving Define is blocked while the define view has no
        /// tournament id (null or 0), except right after a delete. The director warning is an extra
        /// message, and the cancel happens whether or not a director is set.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {

            if (SelectedTabName == TabDefine)
            {
                if (DefineView.TournamentId.GetValueOrDefault() == 0 && (IsDeleted !=true))
                {
                    var tmdId = DefineView.GetTournamentDirectorId();
                    if (tmdId.GetValueOrDefault() == 0)
                    {
                        SendWarningMessage("Tournament Director is required.");
                    }
                      
                    e.Cancel = true;
                }
                // The delete flag is cleared whenever the user leaves Define, so a delete excuses
                // only one departure from the tab.
                IsDeleted = false;
            }

        }

        /// <summary>
        /// Set by the Delete button and read and cleared by tabControl1_Deselecting.
        /// </summary>
        public bool IsDeleted {get; set; }
    }
}
