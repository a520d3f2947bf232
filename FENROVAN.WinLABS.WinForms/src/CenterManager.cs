/*
 * Implements the center manager window: a toolbar above three tab pages for the center's leagues,
 * the bowlers of the selected league and the center's details. Toolbar clicks and form events
 * mostly go to a CenterManagerPresenter obtained in the constructor. The presenter then drives the
 * view back through the ICenterManagerView members, such as enabling and selecting tabs or showing
 * the bowler tools. Tabs are addressed by their designer Name strings, held in the Tab* properties
 * and repeated as literals in the import and print switches, so those names must stay equal to the
 * designer's. Toolbar state follows the active tab and the selected league, and reports are sent
 * to MainView with filters built from the league search view model.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.FormShortcuts;
using FENROVAN.WinLABS.WinForms.Properties;
using FENROVAN.WinLABS.WinForms.UserControls;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views;
using System.Collections.Generic;
using FENROVAN.WinLABS.WinForms.Forms.Tools.Import;
using FENROVAN.WinLABS.WinForms.Utility;
using FENROVAN.WinLABS.WinForms.UserControls.Bowler;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.WinForms.Forms.Bowler;
using System.Drawing;

namespace FENROVAN.WinLABS.WinForms 
{
	/// <summary>
	/// Summary description for CenterManager.
	/// </summary>
	public partial class CenterManager : BaseForm, ICenterManagerView
	{
        /// <summary>
        /// Created once in the constructor with this form as its view; most toolbar and form events
        /// below simply forward to it.
        /// </summary>
        private readonly CenterManagerPresenter _presenter;

        /// <summary>
        /// ToolStripShortcutManager for the supplied form.
        /// </summary>
        public ToolStripShortcutManager ToolStripShortcutManager { get; private set; }

        /// <summary>
        /// SelectedTabName to allows presenters to determine the displayed tab...
        /// Three possible values - "tabPageCenterLeagues", "tabPageBowlers" and "tabPageCenter"
        /// </summary>
        public string SelectedTabName
        {
            // Returns the designer Name of the active page, which HandleLeagueButtons compares
            // with TabCenterDetail and the import and print switches compare with literal strings.
            get { return tabCenterManagement.SelectedTab.Name; }

        }

        /// <summary>
        /// These three hold the tab pages' Name values and serve as keys for TabPages[...] and
        /// SelectTab, so each must match a page name set in the designer.
        /// </summary>
        public string TabCenterDetail { get; set; }
        public string TabBowlers { get; set; }
        public string TabCenterLeagues { get; set; }
        public long? CenterId { get; set; }
        /// <summary>
        /// Set only in the constructor from the leagueId argument.
        /// </summary>
        public long? LeagueIdToSearchForOnLoad { get; private set; }
        public bool SelectCenterTabByDefault { get; set; }

        /// <summary>
		/// Constructor for the CenterManager.
		/// </summary>
		public CenterManager(long? centerId, long? leagueId)
		{
            // Must run first, because the statements that follow subscribe to and configure
            // controls that InitializeComponent creates.
            InitializeComponent();

            LeagueIdToSearchForOnLoad = leagueId;
            CenterId = centerId;

		    // The tab keys are assigned before the presenter is obtained, so every view member
		    // that selects or enables a tab by name already has its key.
		    TabCenterDetail = "tabPageCenter";
		    TabBowlers = "tabPageBowlers";
		    TabCenterLeagues = "tabPageCenterLeagues";
           
            // Bound to this form and released in Dispose.
            ToolStripShortcutManager = new ToolStripShortcutManager(this);

            // The locator gets this form as the presenter's ICenterManagerView.
            _presenter = ServiceLocator.GetPresenter<CenterManagerPresenter>(this);

		    // set text and icon size for toolbar items
		    ChangeToolbarTitles(MainView.ShowToolbarTitles);

            // The keys N, G and W match the mnemonic letters in the buttons' designer texts
            // "&New", "Avera&ges" and "A&wards".
            ToolStripShortcutManager.SubscribeToolStripButton(this.toolStripButtonNew, System.Windows.Forms.Keys.N);
            ToolStripShortcutManager.SubscribeToolStripButton(this.toolStripButtonAverages, System.Windows.Forms.Keys.G);
            ToolStripShortcutManager.SubscribeToolStripButton(this.toolStripButtonAwards, System.Windows.Forms.Keys.W);

		    // Double-clicking a league either opens the bowlers tab or edits the league (see
		    // SelectBowlersTabCtrl). A change of selection re-runs the toolbar button logic.
		    leagueSearchControl1.OnLeagueDoubleClick += SelectBowlersTabCtrl;
            leagueSearchControl1.IsAdvancedSearch = false;
            leagueSearchControl1.CanChangeLastSelection = false;
            leagueSearchControl1.LeagueSelectionChanged += LeagueSelected;

		}

        /// <summary>
        /// The shortcut manager is disposed whether or not disposing is true, and before base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Created unconditionally in the constructor, so it is always present here once
            // construction has finished.
            ToolStripShortcutManager.Dispose();

            base.Dispose(disposing);
        }

        #region ICenterManagerView Members

        public ICenterDetailView CenterDetailView
        {
            get
            {
            	// Resolved through TabControlUtility from the center-detail tab key, not through
            	// the centerDetailControl1 field.
            	return FindDetailControl<CenterDetailControl>(TabCenterDetail);
            }
        }

        public ILeagueSearchView LeagueSearchView
        {
            get { return leagueSearchControl1; }
        }

        public IBowlerSearchUpdateView BowlerSearchView
        {
            get { return bowlerSearchControl1; }
        }

        public EventHandler<CenterSavedEventArgs> ItemSaved { get; set; }

        /// <summary>
        /// One flag controls both the text labels and the icon size; the constructor passes
        /// MainView.ShowToolbarTitles.
        /// </summary>
        public void ChangeToolbarTitles(bool bigIconAndText)
        {
            ChangeIconStyle(bigIconAndText, bigIconAndText);
        }

        public void SetTabEnabled(string tabName, bool enabled)
        {
            // tabName must be one of the page Name values: the string indexer gives null for an
            // unknown key, and setting Enabled on that null would throw.
            tabCenterManagement.TabPages[tabName].Enabled = enabled;
        }

        public void SelectTab(string tabName)
        {
            tabCenterManagement.SelectTab(tabName);
        }

        /// <summary>
        /// On the center-detail tab the Register button is hidden and Delete and Print depend on
        /// CenterId. On the leagues or bowlers tab they follow EnableLeagueButtons.
        /// </summary>
        public void HandleLeagueButtons()
        {
            if (SelectedTabName == TabCenterDetail)
            {
                DisableLeagueButtons();
            }
            else
            {
                EnableLeagueButtons();
            }
        }

        public void EnableCenterLeagues(bool enabled)
        {
            tabCenterManagement.TabPages[TabCenterLeagues].Enabled = enabled;
        }

        public void EnableBowlers(bool enabled)
        {
            tabCenterManagement.TabPages[TabBowlers].Enabled = enabled;
        }

        public void SelectCenterDetail()
        {
            tabCenterManagement.SelectTab(TabCenterDetail);
        }

        public void SelectBowlers()
        {
            tabCenterManagement.SelectTab(TabBowlers);
        }

        public void SelectLeagues()
        {
            tabCenterManagement.SelectTab(TabCenterLeagues);
        }

        public void SetBowlerToolsVisibility(bool isVisible)
        {
            // All five bowler tools are shown or hidden together; the designer starts each of them
            // hidden.
            toolStripButtonMembership.Visible = isVisible;
            toolStripButtonAverages.Visible = isVisible;
            toolStripButtonAwards.Visible = isVisible;
            toolStripButtonRoles.Visible = isVisible;
            toolStripMergeButton.Visible = isVisible;
        }

        public void Reload(long? leagueId)
        {
            _presenter.Reload(leagueId);
        }

        public void StoreSelection()
        {
            // This calls the same presenter method as the Activated handler.
            _presenter.Activate();
        }

        #endregion

        #region Event Handlers
		/// <summary>
		/// Loads the form through its presenter.
		/// </summary>
		/// <param name="sender">Sender of this event.</param>
		/// <param name="eventArgs">Event arguments for this event.</param>
        private void CenterManager_Load(object sender, EventArgs eventArgs)
        {
            // Loading is left entirely to the presenter.
            _presenter.Load();
        }

        private void LeagueSelected(object sender, NullableCenterIdSessionIdEventArg centerIdSessionIdEventArg)
        {
            // Keeps the Register button in step with the selected league, since its enabled state
            // depends on whether that league is active.
            HandleLeagueButtons();
        }

        /// <summary>
        /// Common Code for assigning buttons for League Toolstrip
        /// </summary>
        private void DisableLeagueButtons()
        {
            // disable register button on center detail
            toolStripButtonRegister.Visible = false;
            // Without a saved center (CenterId null), Delete and Print are both disabled on the
            // detail tab.
            toolStripButtonDelete.Enabled = CenterId.HasValue;
            toolStripButtonPrint.Enabled = CenterId.HasValue;
        }

        /// <summary>
        /// Common Code for assigning buttons for League Toolstrip
        /// </summary>
        private void EnableLeagueButtons()
        {
            var leagueSearchView = LeagueSearchView;

            // enable register button on leaguesearch
            toolStripButtonRegister.Visible = true;
            // With no league selected, Register stays visible but disabled; otherwise the
            // presenter decides from the league id whether the league is active.
            if (leagueSearchView.LeagueId != null)
            {
                toolStripButtonRegister.Enabled = _presenter.IsActiveLeague(leagueSearchView.LeagueId.Value);
            }
            else
            {
                toolStripButtonRegister.Enabled = false;
            }

            // On the league and bowler tabs, Delete and Print are enabled whether or not a league
            // is selected.
            toolStripButtonDelete.Enabled = true;
            toolStripButtonPrint.Enabled = true;
        }

        /// <summary>
        /// Occurs when form gets focus.
        /// </summary>
        /// <param name="sender">Sender of this event.</param>
        /// <param name="e">Event arguments for this event.</param>
        private void CenterManager_Activated(object sender, EventArgs e)
        {
            _presenter.Activate();
            // Runs after the presenter has handled activation.
            MainView.ShowCenterNavTab(this);
        }

        /// <summary>
        /// Occurs when form is closed.
        /// </summary>
        /// <param name="sender">Sender of this event.</param>
        /// <param name="e">Event argument for this event.</param>
        private void CenterManager_Closed(object sender, EventArgs e)
        {
        }

        private void CenterManager_Shown(object sender, EventArgs eventArgs)
        {
            // Focus is set twice in a row, so it ends on the league search control.
            toolStripAssociationManager.Focus();
            leagueSearchControl1.Focus();
        }

        private void CenterManager_Deactivate(object sender, EventArgs e)
        {
            //Check for changes and prompt before letting the user deactivate....
            this.BeginInvoke(new Action(ReviewChanges));

            // BeginInvoke only posts ReviewChanges to the message queue, so the presenter's
            // Deactivated call runs before any change review or prompt.
            _presenter.Deactivated();
        }

        //Switch between tabs
        private void tabCenterManagement_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every tab change, whether made by the user or by a SelectTab call, reaches the
            // presenter here.
            _presenter.SwitchTabs();
        }

        /// <summary>
		/// Handles the click event for the New 
		/// </summary>
		/// <param name="sender">Sender of this event.</param>
		/// <param name="e">Event arguments for this event.</param>
		private void toolStripButtonNew_Click(object sender, EventArgs e)
		{
            _presenter.Add();
		}

		/// <summary>
		/// Handles the click event for the Delete 
		/// </summary>
		/// <param name="sender">Sender of this event.</param>
		/// <param name="e">Event arguments for this event.</param>
		private void toolStripButtonDelete_Click(object sender, EventArgs e)
		{
            _presenter.Delete();
		}

		private void toolStripButtonMembership_Click(object sender, EventArgs e)
		{
            _presenter.ShowBolwerMemberships();
		}

        private void toolStripButtonAverages_Click(object sender, EventArgs e)
        {
            _presenter.ShowBowlerAverages();
        }

        private void toolStripButtonAwards_Click(object sender, EventArgs e)
        {
            // A null view or a null LeagueId leaves the new search object untouched before it goes
            // to the presenter.
            var leagueSearchView = this.LeagueSearchView;
            var achievementHistorySearch = new BowlerAchievementHistorySearch();
            if (leagueSearchView != null)
            {
                if (leagueSearchView.LeagueId != null)
                {
                    // The awards search is pre-filtered to the selected league, passed as
                    // SessionId. With no selection the search window keeps its default.
                    achievementHistorySearch.SessionId = leagueSearchView.LeagueId;
                }
            }
            _presenter.ShowBowlerAchievements(achievementHistorySearch);
        }

        private void toolStripButtonRoles_Click(object sender, EventArgs e)
        {
            // A new, empty BowlerRole is passed each time; nothing from the current selection is
            // copied into it.
            var bowlerRole = new BowlerRole();
            _presenter.ShowBolwerRoles(bowlerRole);
        }

		private void toolStripButtonImport_Click(object sender, EventArgs e)
		{
            // Only the leagues tab has a case, so on the other tabs the click does nothing. The
            // button is also hidden in the designer.
            switch (SelectedTabName)
            {
                case "tabPageCenterLeagues":
                    {
                        var importLeague = new ImportLeague();
                        var leagueSearchView = LeagueSearchView;
                        if (leagueSearchView != null)
                        {
                            // Both ids are copied as they are, so they may be null when no league
                            // or center is selected.
                            importLeague.LeagueId = leagueSearchView.LeagueId;
                            importLeague.CenterId = leagueSearchView.CenterId;
                        }
                        _presenter.ShowImportLeague(importLeague);
                        break;
                    }
            }
		}

		private void toolStripMergeButton_Click(object sender, EventArgs e)
		{
			_presenter.Merge();
		}
        #endregion


        #region "Common Code"

        /// <summary>
        /// Asks the user how to handle pending changes when the form
        /// loses focus and reloads the center if the user continues
        /// </summary>
        private void ReviewChanges()
        {
            // When there are pending changes, the form is reactivated before the prompt. A
            // declined prompt stops here. Continuing reloads the center through the presenter, but
            // only if CenterId has a value.
            if (HasChanges())
            {
                Activate();
                if (!AskForContinue())
                {
                    return;
                }
                if (CenterId.HasValue)
                {
                    _presenter.ReloadCenter(CenterId.Value);
                }
            }
        }

        private void SelectBowlersTabCtrl(object sender, EventArgs e)
        {
            // If no view model is bound, the double-click does nothing.
            var leagueSearchViewModel = leagueSearchControl1.BindingView.GetBoundViewModel();
            if(leagueSearchViewModel!= null)
            {
                var league = leagueSearchViewModel.SelectedLeague;

                // A null selection also takes the else branch, so Edit is called even when no
                // league is selected.
                if (league != null && league.League.Active) // active
                {
                    SelectBowlers();
                }
                else // not active league...
                {
                    leagueSearchControl1.Edit();
                }
            }
        }

        private TControl FindDetailControl<TControl>(string tabKey) where TControl : BaseControl
        {
            // Looks up the first control of type TControl on the tab page named tabKey, through
            // the shared TabControlUtility.
            return TabControlUtility.GetControl<TControl>(tabCenterManagement, tabKey);
        }

        #endregion

        #region Big Toolbar Helpers
        /// <summary>
        /// Set the toolbar icons and text to a high resolution style that
        /// is better for users with visual disabilities.
        /// </summary>
        /// <param name="showText">Display icon text as well as icon image - will increase toolbar height</param>
        /// <param name="bigIcons">Display 32x32 icons instead of 16x16</param>
        private void ChangeIconStyle(bool showText, bool bigIcons)
        {
            // Large mode sets a 45-pixel toolbar with 32×32 scaling, small mode 25 pixels with
            // 16×16. Only six buttons get new images here; New, Delete, Register, Import and Print
            // keep their designer images and are only rescaled.
            if (bigIcons)
            {
                toolStripAssociationManager.Height = 45;
                toolStripAssociationManager.ImageScalingSize = new Size(32, 32);
                toolStripButtonAwards.Image = Resources.Award5_WF_32;
                toolStripButtonRoles.Image = Resources.Hat_04_32b;
                toolStripButtonMembership.Image = Resources.IdentityBowl_32;
                toolStripButtonAverages.Image = Resources.Average_32;
                toolStripButtonHelp.Image = Resources.Information32;
                toolStripMergeButton.Image = Resources.Merge32;
            }
            else
            {
                toolStripAssociationManager.Height = 25;
                toolStripAssociationManager.ImageScalingSize = new Size(16, 16);
                toolStripButtonAwards.Image = Resources.Award48;
                toolStripButtonRoles.Image = Resources.Hat_04_16b;
                toolStripButtonMembership.Image = Resources.IdentityBowl_16;
                toolStripButtonAverages.Image = Resources.Average_16;
                toolStripButtonHelp.Image = Resources.Information16;
                toolStripMergeButton.Image = Resources.Merge16;
            }
            if (showText)
            {
                // Text labels add 15 pixels, so the toolbar height becomes 60 (large) or 40
                // (small).
                toolStripAssociationManager.Height = toolStripAssociationManager.Height + 15;
                foreach (var item in toolStripAssociationManager.Items)
                {
                    // Items that are not ToolStripButton instances are skipped and keep their
                    // display style.
                    var button = item as ToolStripButton;
                    if (button != null)
                    {
                            button.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    }
                }
            }
            else
            {
                foreach (var item in toolStripAssociationManager.Items)
                {
                    var button = item as ToolStripButton;
                    if (button != null)
                    {
                            button.DisplayStyle = ToolStripItemDisplayStyle.Image;
                    }
                }
            }
        }
        #endregion

        #region Report Helpers

        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            // The case labels repeat the designer page names. A page whose name has no case here
            // prints nothing.
            switch (SelectedTabName)
            {
                case "tabPageCenterLeagues":
                    // leagues by center report
                    ShowLeaguesByCenterReport();
                    break;

                case "tabPageBowlers":
                    // league roster report
                    ShowLeaguesRosterReport();
                    break;
                case "tabPageCenter":
                    // center listing report
                    ShowCenterListingReport();
                    break;
            }
        }

        private void ShowLeaguesByCenterReport()
        {
            var report = "FENROVAN.WinLABS.Reports.Center.LeaguesByCenterReport";
            var filters = new List<ReportFilter>();

            if (leagueSearchControl1.BindingView != null)
            {
                LeagueSearchViewModel viewModel = leagueSearchControl1.BindingView.GetBoundViewModel() as LeagueSearchViewModel;
                if (viewModel != null)
                {
                    // The report opens only when the center id is positive and a league is
                    // selected; otherwise the click does nothing and shows no message.
                    if (viewModel.CenterId > 0 && viewModel.SelectedLeague != null)
                    {

                        var leagueFilter = new LeagueFilter(LeagueFilterMode.All, LeagueFilterMode.Inactive);
                        leagueFilter.IsInOneCenter = true;
                        // "-1" means no year filter. For any other value, the first four
                        // characters are parsed as the year, so "2019-2020" gives 2019; int.Parse
                        // throws if those characters are not digits.
                        if(viewModel.LeagueBowlingYearString.ToLower() != "-1")
                        {
                            leagueFilter.BowlingYear = int.Parse(viewModel.LeagueBowlingYearString.Substring(0, 4));
                        }
                        // "S" sets OnlySummer to true and OnlyWinter to false, and "W" does the
                        // reverse. Any other season leaves both flags at their constructor
                        // defaults.
                        if(viewModel.SelectedSeason == "S" || viewModel.SelectedSeason == "W")
                        {
                            leagueFilter.OnlySummer = viewModel.SelectedSeason == "S" ? true : false;
                            leagueFilter.OnlyWinter = viewModel.SelectedSeason == "W" ? true : false;
                        }
                        filters.Add(leagueFilter);
                        ShowReport(report, filters);
                    }
                }
            }
        }

        private void ShowLeaguesRosterReport()
        {
            var report = "FENROVAN.WinLABS.Reports.League.LeagueRosterReport";
            var filters = new List<ReportFilter>();
            
            if (leagueSearchControl1.BindingView == null)
            {
                return;
            }

            LeagueSearchViewModel viewModel = leagueSearchControl1.BindingView.GetBoundViewModel() as LeagueSearchViewModel;
            if (viewModel == null)
            {
                return;
            }

            // The three early returns make the click do nothing when there is no binding, no view
            // model or no selected league.
            LeagueSearchItemViewModel leagueViewModel = viewModel.SelectedLeague;
            if (leagueViewModel == null)
            {
                return;
            }

            if (viewModel.CenterId > 0)
            {
                var averageFilter = new AverageFilter();
                var leagueFilter = new LeagueFilter(LeagueFilterMode.All, LeagueFilterMode.Inactive);
                // The active and inactive flags are opposites taken from the selected league, so
                // the roster lists only leagues with the same active state.
                leagueFilter.ActiveOnly = leagueViewModel.League.Active;
                leagueFilter.InactiveOnly = !leagueViewModel.League.Active;
                if (viewModel.LeagueBowlingYearString.ToLower() != "-1")
                {
                    leagueFilter.BowlingYear = int.Parse(viewModel.LeagueBowlingYearString.Substring(0, 4));
                    // The average year is taken from the bowling year through its text, so a
                    // bowling year of 2019 gives an AverageYear of 2019; with "-1" the average
                    // filter keeps its default.
                    averageFilter.AverageYear = short.Parse(leagueFilter.BowlingYear.ToString());
                }
                if (viewModel.SelectedSeason == "S" || viewModel.SelectedSeason == "W")
                {
                    leagueFilter.OnlySummer = viewModel.SelectedSeason == "S" ? true : false;
                    leagueFilter.OnlyWinter = viewModel.SelectedSeason == "W" ? true : false;
                }
                filters.Add(leagueFilter);
                filters.Add(averageFilter);
                ShowReport(report, filters);
            }
        }

        private void ShowCenterListingReport()
        {
            var report = "FENROVAN.WinLABS.Reports.Association.General.CenterListingReport";
            // The center listing report is opened with no filters.
            ShowReport(report, null);
        }

        private void ShowReport(string report, List<ReportFilter> filters)
        {
            // Without a MainView, no report is shown and nothing is reported to the user.
            if (MainView != null)
            {
                MainView.ShowReport(report, filters, false);
            }
        }

        #endregion

        private void toolStripButtonRegister_Click(object sender, EventArgs e)
        {
            // Registration is left entirely to the league search view. The button is enabled only
            // on the league and bowler tabs, and only when the selected league is active.
            LeagueSearchView.Register();
        }
	}
}
