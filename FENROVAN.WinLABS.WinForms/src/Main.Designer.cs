namespace FENROVAN.WinLABS.WinForms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using VIBlend.WinForms.Controls;
    using FENROVAN.WinLabs.Presenters;
    using FENROVAN.WinLabs.Presenters.EventArguments;
    using FENROVAN.WinLabs.Presenters.Locking;
    using FENROVAN.WinLabs.Presenters.Views;
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Common.WinForms.Services;
    using FENROVAN.WinLABS.WinForms.Forms;
    using FENROVAN.WinLABS.WinForms.Forms.Base;
    using FENROVAN.WinLABS.WinForms.Forms.MainForm;
    using FENROVAN.WinLABS.WinForms.Forms.Setup;
    using FENROVAN.WinLABS.WinForms.PersonForms;
    using FENROVAN.WinLABS.WinForms.Properties;
    using FENROVAN.WinLABS.WinForms.Services;
    using FENROVAN.WinLABS.WinForms.Utilities;

    /// <summary>
    ///                 The main container form for members.
    /// </summary>
    public class Main : BaseForm, IMainView, IBaseView
    {
        #region Fields

        public const string ReportHeaderText = "Reports";

        /// <summary>The _changing selected form</summary>
        private bool _changingSelectedForm;

        private bool _selectingTournament;

        private string _associationName;

        private MainPresenter _presenter;

        private readonly MainNavPaneManager _navPaneManager;

        private readonly MdiClientManager _mdiClientManager;

        private readonly NavTabByActiveFormManager _navTabByActiveFormManager;

        private IContainer components;

        /// <summary>The menu strip1</summary>
        private MenuStrip menuStrip1;

        /// <summary>The association tool strip menu item</summary>
        private ToolStripMenuItem associationToolStripMenuItem;

        /// <summary>The tool strip menu item new association</summary>
        private ToolStripMenuItem toolStripMenuItemNewAssociation;

        /// <summary>The tool strip menu item open association</summary>
        private ToolStripMenuItem toolStripMenuItemOpenAssociation;

        /// <summary>The tool strip menu item delete association</summary>
        private ToolStripMenuItem toolStripMenuItemDeleteAssociation;

        /// <summary>The tool strip separator2</summary>
        private ToolStripSeparator toolStripSeparator2;

        /// <summary>The backup tool strip menu item</summary>
        private ToolStripMenuItem backupToolStripMenuItem;

        /// <summary>The restore tool strip menu item</summary>
        private ToolStripMenuItem restoreToolStripMenuItem;

        /// <summary>The tool strip separator3</summary>
        private ToolStripSeparator toolStripSeparator3;

        /// <summary>The exit tool strip menu item</summary>
        private ToolStripMenuItem exitToolStripMenuItem;

        /// <summary>The view tool strip menu item</summary>
        private ToolStripMenuItem viewToolStripMenuItem;

        /// <summary>The tool strip separator4</summary>
        private ToolStripSeparator toolStripSeparator4;

        /// <summary>The show toolbar tool strip menu item</summary>
        private ToolStripMenuItem showToolbarToolStripMenuItem;

        /// <summary>The show toolbar titles tool strip menu item</summary>
        private ToolStripMenuItem showToolbarTitlesToolStripMenuItem;

        /// <summary>The reports tool strip menu item</summary>
        private ToolStripMenuItem reportsToolStripMenuItem;

        /// <summary>The tools tool strip menu item</summary>
        private ToolStripMenuItem toolsToolStripMenuItem;

        /// <summary>The send receive data tool strip menu item</summary>
        private ToolStripMenuItem sendReceiveDataToolStripMenuItem;

        /// <summary>The tool strip separator6</summary>
        private ToolStripSeparator toolStripSeparator6;

        /// <summary>The order supplies online tool strip menu item</summary>
        private ToolStripMenuItem orderSuppliesOnlineToolStripMenuItem;

        /// <summary>The mailing groups tool strip menu item</summary>
        private ToolStripMenuItem mailingGroupsToolStripMenuItem;

        /// <summary>The tool strip separator7</summary>
        private ToolStripSeparator toolStripSeparator7;

        /// <summary>The start new season tool strip menu item</summary>
        private ToolStripMenuItem startNewSeasonToolStripMenuItem;

        /// <summary>The tool strip separator8</summary>
        private ToolStripSeparator toolStripSeparator8;

        /// <summary>The convert to proper case tool strip menu item</summary>
        private ToolStripMenuItem convertToProperCaseToolStripMenuItem;

        /// <summary>The standardize all addresses tool strip menu item</summary>
        private ToolStripMenuItem standardizeAllAddressesToolStripMenuItem;

        /// <summary>The change area codes tool strip menu item</summary>
        private ToolStripMenuItem changeAreaCodesToolStripMenuItem;

        /// <summary>The current phone numbers tool strip menu item</summary>
        private ToolStripMenuItem currentPhoneNumbersToolStripMenuItem;

        /// <summary>The default area codes tool strip menu item</summary>
        private ToolStripMenuItem defaultAreaCodesToolStripMenuItem;

        /// <summary>The remove duplicate bowlers tool strip menu item</summary>
        private ToolStripMenuItem removeDuplicateBowlersToolStripMenuItem;

        /// <summary>The search for suspended bowlers tool strip menu item</summary>
        private ToolStripMenuItem searchForSuspendedBowlersToolStripMenuItem;

        /// <summary>The tool strip separator9</summary>
        private ToolStripSeparator toolStripSeparator9;

        /// <summary>The delete averages tool strip menu item</summary>
        private ToolStripMenuItem deleteAveragesToolStripMenuItem;

        /// <summary>The tool strip separator10</summary>
        private ToolStripSeparator toolStripSeparator10;

        /// <summary>The import tool strip menu item</summary>
        private ToolStripMenuItem importToolStripMenuItem;

        /// <summary>The league tool strip menu item1</summary>
        private ToolStripMenuItem leagueToolStripMenuItem1;

        /// <summary>The w in labs tournament tool strip menu item</summary>
        private ToolStripMenuItem wInLABSTournamentToolStripMenuItem;

        /// <summary>The import merging association tool strip menu item</summary>
        private ToolStripMenuItem importMergingAssociationToolStripMenuItem;

        /// <summary>The association people tool strip menu item</summary>
        private ToolStripMenuItem associationPeopleToolStripMenuItem;

        /// <summary>The export tool strip menu item</summary>
        private ToolStripMenuItem exportToolStripMenuItem;

        /// <summary>The win labs tournament tool strip menu item1</summary>
        private ToolStripMenuItem winLABSTournamentToolStripMenuItem1;

        /// <summary>The merging association tool strip menu item1</summary>
        private ToolStripMenuItem mergingAssociationToolStripMenuItem1;

        /// <summary>The tool strip separator11</summary>
        private ToolStripSeparator toolStripSeparator11;

        /// <summary>The rebuild database tool strip menu item</summary>
        private ToolStripMenuItem rebuildDatabaseToolStripMenuItem;

        /// <summary>The fix broken merger tool strip menu item</summary>
        private ToolStripMenuItem fixBrokenMergerToolStripMenuItem;

        /// <summary>The transfer confirmations tool strip menu item</summary>
        private ToolStripMenuItem transferConfirmationsToolStripMenuItem;

        /// <summary>The setup tool strip menu item</summary>
        private ToolStripMenuItem setupToolStripMenuItem;

        /// <summary>The achievements tool strip menu item</summary>
        private ToolStripMenuItem achievementsToolStripMenuItem;

        /// <summary>The awards tool strip menu item1</summary>
        private ToolStripMenuItem awardsToolStripMenuItem1;

        /// <summary>The membership products tool strip menu item</summary>
        private ToolStripMenuItem membershipProductsToolStripMenuItem;

        /// <summary>The zip codes tool strip menu item</summary>
        private ToolStripMenuItem zipCodesToolStripMenuItem;

        /// <summary>The tool strip separator12</summary>
        private ToolStripSeparator toolStripSeparator12;

        /// <summary>The options tool strip menu item</summary>
        private ToolStripMenuItem optionsToolStripMenuItem;

        /// <summary>The window tool strip menu item</summary>
        private ToolStripMenuItem windowToolStripMenuItem;

        /// <summary>The cascade tool strip menu item</summary>
        private ToolStripMenuItem cascadeToolStripMenuItem;

        /// <summary>The tile tool strip menu item</summary>
        private ToolStripMenuItem tileToolStripMenuItem;

        /// <summary>The tile vertical tool strip menu item</summary>
        private ToolStripMenuItem tileVerticalToolStripMenuItem;

        /// <summary>The help tool strip menu item</summary>
        private ToolStripMenuItem helpToolStripMenuItem;

        /// <summary>The about tool strip menu item</summary>
        private ToolStripMenuItem aboutToolStripMenuItem;

        /// <summary>The panel header</summary>
        private Panel panelHeader;

        /// <summary>The label sub category</summary>
        private Label labelSubCategory;

        /// <summary>The label association</summary>
        private Label labelAssociation;

        /// <summary>The v navigation pane main</summary>
        private VIBlend.WinForms.Controls.vNavPane vNavPaneMain;

        /// <summary>The picture box1</summary>
        private PictureBox pictureBox1;

        /// <summary>The team viewer tool strip menu item</summary>
        private ToolStripMenuItem teamViewerToolStripMenuItem;

        /// <summary>The email the help desk tool strip menu item</summary>
        private ToolStripMenuItem emailTheHelpDeskToolStripMenuItem;

        /// <summary>The tool strip separator1</summary>
        private ToolStripSeparator toolStripSeparator1;

        /// <summary>The tool strip separator13</summary>
        private ToolStripSeparator toolStripSeparator13;

        /// <summary>The tool tip1</summary>
        private ToolTip toolTip1;

        /// <summary>The properties tool strip menu properties</summary>
        private ToolStripMenuItem propertiesToolStripMenuProperties;

        /// <summary>The tool strip separator14</summary>
        private ToolStripSeparator toolStripSeparator14;

        /// <summary>The update check interval timer</summary>
        protected System.Windows.Forms.Timer UpdateCheckIntervalTimer;

        /// <summary>The centers tool strip menu item</summary>
        private ToolStripMenuItem centersToolStripMenuItem;

        /// <summary>The leagues tool strip menu item</summary>
        private ToolStripMenuItem leaguesToolStripMenuItem;

        /// <summary>The people tool strip menu item</summary>
        private ToolStripMenuItem peopleToolStripMenuItem;

        /// <summary>The tool strip separator15</summary>
        private ToolStripSeparator toolStripSeparator15;

        /// <summary>The show left navigation tool strip menu item</summary>
        private ToolStripMenuItem showLeftNavigationToolStripMenuItem;

        /// <summary>The tournaments tool strip menu item</summary>
        private ToolStripMenuItem tournamentsToolStripMenuItem;

        /// <summary>The chartered associations tool strip menu item</summary>
        private ToolStripMenuItem charteredAssociationsToolStripMenuItem;

        /// <summary>The label sub sub category</summary>
        private Label labelSubSubCategory;

        /// <summary>The associations tool strip menu item</summary>
        private ToolStripMenuItem associationsToolStripMenuItem;

        /// <summary>The network admin tool strip menu item</summary>
        private ToolStripMenuItem networkAdminToolStripMenuItem;

        /// <summary>The close tool strip menu item</summary>
        private ToolStripMenuItem closeToolStripMenuItem;

        /// <summary>The splitter1</summary>
        private Splitter splitter1;

        /// <summary>The enable logging tool strip menu item</summary>
        private ToolStripMenuItem enableLoggingToolStripMenuItem;

        /// <summary>The find a member tool strip menu item</summary>
        private ToolStripMenuItem findAMemberToolStripMenuItem;

        /// <summary>The loading window panel</summary>
        private PictureBox LoadingWindowPanel;

        /// <summary>The check for updates tool strip menu item</summary>
        private ToolStripMenuItem checkForUpdatesToolStripMenuItem;

        /// <summary>The unlock application tool strip menu item</summary>
        private ToolStripMenuItem unlockAppToolStripMenuItem;
        #endregion

        #region IMainView Members

        /// <summary>
        /// Locks the specified lock status.
        /// </summary>
        /// <param name="lockStatus">The lock status.</param>
        public void Lock(LockStatus lockStatus = LockStatus.AppLocked)
        {
            ChangeLock(lockStatus);
        }

        /// <summary>
        /// Unlocks the specified lock status.
        /// </summary>
        /// <param name="lockStatus">The lock status.</param>
        public void Unlock(LockStatus lockStatus)
        {
            ChangeLock(lockStatus);
        }

        /// <summary>
        /// Changes the lock.
        /// </summary>
        /// <param name="lockStatus">The lock status.</param>
        private void ChangeLock(LockStatus lockStatus)
        {
            if ((_presenter != null && _presenter.IsAdmin()) || lockStatus == LockStatus.Open)
            {
                if (_associationName != null)
                {
                    lockStatus = LockStatus.Open;
                }
                else
                {
                    lockStatus = LockStatus.AssociationUnlocked;
                }
            }

            ActivateMenu(lockStatus);

            NavPanelLock(lockStatus);
        }

        /// <summary>
        /// Activates the menu.
        /// </summary>
        /// <param name="lockStatus">The lock status.</param>
        private void ActivateMenu(LockStatus lockStatus)
        {
            switch (lockStatus)
            {
                case LockStatus.AssociationUnlocked:
                    {
                        AssociationOpenMenuLock(false);
                        GeneralMenuLock(true);
                        AssociationMenuLock(true);
                        AssociationCloseMenuLock(true);
                    }

                    break;

                case LockStatus.AssociationLocked:
                    {
                        AssociationOpenMenuLock(false);
                        AssociationCloseMenuLock(false);
                        GeneralMenuLock(true);
                        AssociationMenuLock(true);
                    }

                    break;

                case LockStatus.Open:
                    {
                        AssociationOpenMenuLock(false);
                        AssociationCloseMenuLock(false);
                        GeneralMenuLock(false);
                        AssociationMenuLock(false);
                    }

                    break;

                case LockStatus.AppLocked:
                    {
                        AssociationOpenMenuLock(true);
                        AssociationCloseMenuLock(true);
                        GeneralMenuLock(true);
                        AssociationMenuLock(true);
                    }

                    break;
            }
        }

        /// <summary>
        /// Generals the menu lock.
        /// </summary>
        /// <param name="isDisabled">if set to <c>true</c> [is disabled].</param>
        private void GeneralMenuLock(bool isDisabled)
        {
            var isEnabled = !isDisabled;

            windowToolStripMenuItem.Enabled = isEnabled;
        }

        /// <summary>
        /// Associations the open menu lock.
        /// </summary>
        /// <param name="isDisabled">if set to <c>true</c> [is disabled].</param>
        private void AssociationOpenMenuLock(bool isDisabled)
        {
            var isEnabled = !isDisabled;

            toolStripMenuItemOpenAssociation.Enabled = isEnabled;
            restoreToolStripMenuItem.Enabled = isEnabled;
            toolStripMenuItemDeleteAssociation.Enabled = isEnabled;
            toolStripMenuItemNewAssociation.Enabled = isEnabled;
            backupToolStripMenuItem.Enabled = isEnabled;
        }

        /// <summary>
        /// Associations the close menu lock.
        /// </summary>
        /// <param name="isDisabled">if set to <c>true</c> [is disabled].</param>
        private void AssociationCloseMenuLock(bool isDisabled)
        {
            var isEnabled = !isDisabled;
            closeToolStripMenuItem.Enabled = isEnabled;
        }

        /// <summary>
        /// Associations the menu lock.
        /// </summary>
        /// <param name="isDisabled">if set to <c>true</c> [is disabled].</param>
        private  void AssociationMenuLock(bool isDisabled)
        {
            var isEnabled = !isDisabled;

            viewToolStripMenuItem.Enabled = isEnabled;

            reportsToolStripMenuItem.Enabled = isEnabled;

            foreach (object item in toolsToolStripMenuItem.DropDownItems)
            {
                var menuItem = item as ToolStripMenuItem;
                if (menuItem != null)
                {
                    if (menuItem != unlockAppToolStripMenuItem)
                    {
                        menuItem.Enabled = isEnabled;
                    }
                }
            }

            setupToolStripMenuItem.Enabled = isEnabled;
            propertiesToolStripMenuProperties.Enabled = isEnabled;
        }

        #region Admin

        /// <summary>
        /// Disables the menus.
        /// </summary>
        private void DisableMenus(bool isAdmin)
        {
            rebuildDatabaseToolStripMenuItem.Visible = isAdmin;
            rebuildDatabaseToolStripMenuItem.Enabled = isAdmin;
            enableLoggingToolStripMenuItem.Visible = isAdmin;
            enableLoggingToolStripMenuItem.Enabled = isAdmin;
            fixBrokenMergerToolStripMenuItem.Visible = isAdmin;
            fixBrokenMergerToolStripMenuItem.Enabled = isAdmin;
            importMergingAssociationToolStripMenuItem.Visible = isAdmin;
            importMergingAssociationToolStripMenuItem.Enabled = isAdmin;
            mergingAssociationToolStripMenuItem1.Visible = isAdmin;
            mergingAssociationToolStripMenuItem1.Enabled = isAdmin;
        }

        #endregion

        /// <summary>
        /// Navs the panel lock.
        /// </summary>
        /// <param name="lockStatus">The lock status.</param>
        private void NavPanelLock(LockStatus lockStatus)
        {
            if (lockStatus == LockStatus.Open)
            {
                vNavPaneMain.Enabled = true;
            }
            else
            {
                vNavPaneMain.Enabled = false;
            }
        }

        #endregion

        public static Main Instance { get; set; }

        public FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow.ApplicationStateMachine ApplicationStateMachine { get; set; }

        public bool ShowExitPrompts { get; set; }

        public bool ShowBackupExitPrompt { get; set; }

        #region Constructors

        public Main()
            : base(new WinFormSyncAdapter(new WinFormSyncService(null)))
        {
            InitializeComponent();

            _navPaneManager = new MainNavPaneManager(vNavPaneMain);
            _mdiClientManager = new MdiClientManager(this);
            _navTabByActiveFormManager = new NavTabByActiveFormManager();
            Instance = this;
            ShowExitPrompts = true;

            CanUpdateTitle = true;

            labelSubCategory.Text = "";
            labelSubSubCategory.Text = "";

            var theScreen = Screen.FromControl(this);
            if (theScreen.Bounds.Height > 800)
            {
                showToolbarTitlesToolStripMenuItem.Checked = Settings.Default.ShowToolbarTitles;
            }
        }

        #endregion

        public bool IsTestMode(FENROVAN.WinLABS.Entities.LocalAssociation localAssociation)
        {
            return _presenter.IsTestMode(localAssociation);
        }

        public void RegisterAndLoadApplication()
        {
            Bootstrap.Register(this, true);
            _presenter = ServiceLocator.GetPresenter<MainPresenter>(this);

            ApplicationStateMachine = ServiceLocator.GetObject<FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow.ApplicationStateMachine>();
        }

        public string Title
        {
            get { return labelAssociation.Text; }
            set
            {
                if (CanUpdateTitle)
                {
                    labelAssociation.Text = value;
                    labelSubSubCategory.Text = "";
                }
            }
        }

        public string SubTitle
        {
            get { return labelSubCategory.Text; }
            set
            {
                if (CanUpdateTitle)
                {
                    labelSubCategory.Text = value;
                    labelSubSubCategory.Text = "";
                }
            }
        }

        public string SubSubTitle
        {
            get { return labelSubSubCategory.Text; }
            set
            {
                if (CanUpdateTitle)
                {
                    labelSubSubCategory.Text = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [can update title].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [can update title]; otherwise, <c>false</c>.
        /// </value>
        public bool CanUpdateTitle { get; set; }

        #region Centers

        public List<FENROVAN.WinLABS.Entities.Center> Centers
        {
            get
            {
                var centers = GetCentersListBox();
                return centers.DataSource as List<FENROVAN.WinLABS.Entities.Center>;
            }
            set
            {
                var centers = GetCentersListBox();

                centers.SelectedValueChanged -= centers_SelectedValueChanged;

                centers.BeginUpdate();
                centers.DataSource = value;
                centers.DisplayMember = "Name";
                centers.ValueMember = "Id";
                centers.EndUpdate();

                centers.SelectedValueChanged += centers_SelectedValueChanged;
            }
        }

        public FENROVAN.WinLABS.Entities.Center SelectedCenter
        {
            get
            {
                var centers = GetCentersListBox();
                return centers.SelectedItem as FENROVAN.WinLABS.Entities.Center;
            }
            set
            {
                var sc = value;

                if (sc != null)
                {
                    var centers = GetCentersListBox();
                    foreach (var center in Centers)
                    {
                        if (center.Id == sc.Id)
                        {
                            var pos = centers.Items.IndexOf(center);
                            centers.SetSelected(pos, true);
                            break;
                        }
                    }
                }
            }
        }

        public bool ShowToolbarTitles => showToolbarTitlesToolStripMenuItem.Checked;

        #endregion

        #region Tournaments

        public List<FENROVAN.WinLABS.Entities.Tournament> Tournaments
        {
            get
            {
                var tournaments = GetTournamentsListBox();
                return tournaments.DataSource as List<FENROVAN.WinLABS.Entities.Tournament>;
            }
            set
            {
                var tournaments = GetTournamentsListBox();

                tournaments.SelectedValueChanged -= tournaments_SelectedValueChanged;

                tournaments.BeginUpdate();
                tournaments.DataSource = null;
                tournaments.DisplayMember = "Name";
                tournaments.ValueMember = "Id";
                tournaments.DataSource = value;
                tournaments.EndUpdate();

                tournaments.SelectedValueChanged += tournaments_SelectedValueChanged;
            }
        }

        public FENROVAN.WinLABS.Entities.Tournament SelectedTournament
        {
            get
            {
                var tournaments = GetTournamentsListBox();
                return tournaments.SelectedItem as FENROVAN.WinLABS.Entities.Tournament;
            }
            set
            {
                var st = value;

                if (st != null)
                {
                    var tournaments = GetTournamentsListBox();
                    foreach (var tournament in Tournaments)
                    {
                        if (tournament.Id == st.Id)
                        {
                            var pos = tournaments.Items.IndexOf(tournament);
                            tournaments.SetSelected(pos, true);
                            break;
                        }
                    }
                }
            }
        }

        public long CurrentTournamentId
        {
            get { return SelectedTournament == null ? 0 : SelectedTournament.Id; }
            set
            {
                if (Tournaments != null)
                {
                    SelectedTournament = Tournaments.FirstOrDefault(x => x.Id == value);
                }
            }
        }

        #endregion

        public List<IBaseView> Views
        {
            get
            {
                var list = new List<IBaseView>();
                foreach (var childForm in this.MdiChildren)
                {
                    list.Add(childForm as IBaseView);
                }

                return list;
            }
            set { }
        }

        public bool IsAdmin { get; set; }
        public int DatabaseCount { get; set; }

        public Size ViewPort
        {
            get
            {
                var width = Width - vNavPaneMain.Width;
                var height = Height - panelHeader.Height - menuStrip1.Height;

                return new Size(width, height);
            }
        }

        #region EventHandlers

        #region Top-level

        private void showToolbarTitlesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeToolbarTitles();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            Setup();
        }

        private void Main_Shown(object sender, EventArgs e)
        {
            using (var bootstrapForm = new Forms.Tools.SplashForm())
            {
                bootstrapForm.Text = "Starting WinLABS 12";
                bootstrapForm.Process += RegisterAndLoadApplication;
                bootstrapForm.ShowDialog((IWin32Window)this);
            }

            if (_presenter == null)
            {
                Lock();
                return;
            }

            toolStripMenuItemNewAssociation.Visible = _presenter.IsAdmin();

            var commands = Environment.GetCommandLineArgs();
            if (commands.Length > 1)
            {
                var command = commands[1];
                if (command == AppProcessStarter.NewAssociation)
                {
                    ApplicationStateMachine.SetNewAssociationFlag();
                }
                else if (command == AppProcessStarter.StartUpdate)
                {
                    ApplicationStateMachine.RunUpdate();
                }
                else
                {
                    ShowBackupExitPrompt = true;
                }
            }
            else
            {
                ShowBackupExitPrompt = true;
            }

            ApplicationStateMachine.Start();
        }

        #region Resize

        private void Main_Resize(object sender, EventArgs e)
        {
            DisplayBackgroundImage();
        }

        #endregion

        #endregion

        #region NavPane

        private void NavPaneMainClick(object sender, VIBlend.WinForms.Controls.vNavItemEventArgs e)
        {
            var item = e.Item;

            switch (item.Name)
            {
                case MainNavPaneManager.CenterKey:
                    if (SelectedCenter == null)
                    {
                        SelectedCenter = Centers.FirstOrDefault();
                    }
                    else
                    {
                        SelectedCenter = SelectedCenter;
                    }
                    break;
                case MainNavPaneManager.TournamentKey:
                    if (SelectedTournament == null)
                    {
                        SelectedTournament = Tournaments.FirstOrDefault();
                    }
                    else
                    {
                        SelectedTournament = SelectedTournament;
                    }
                    break;
            }
        }
        #endregion

        #region Labels

        private void labelAssociation_SizeChanged(object sender, EventArgs e)
        {
            labelSubCategory.Left = labelAssociation.Right + 10;
        }

        private void labelSubCategory_Resize(object sender, EventArgs e)
        {
            labelSubSubCategory.Left = labelSubCategory.Right + 10;
        }

        #endregion

        #region Splitter
        private void splitter1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Refresh();
        }

        #endregion

        #endregion


        private void Setup()
        {
            LoadCentersEditor();
            LoadTournamentsEditor();
            LoadReportEditor();
            DisplayBackgroundImage();
            _navPaneManager.ExpandedChanged += NavPaneMainClick;
        }

        #region MDI children

        public void AddChild(IBaseView view)
        {
            var child = (Form)view;

            if (MdiChildren.Length == 1)
            {
                child.StartPosition = FormStartPosition.Manual;
                child.Location = new Point(0, 0);
            }

            child.WindowState = FormWindowState.Maximized;

            child.MdiParent = this;

            if (child.AutoScrollMinSize == Size.Empty)
            {
                child.AutoScrollMinSize = new Size(700, 400);
            }
        }
        #endregion

        /// <summary>
        /// Sets the title text.
        /// </summary>
        /// <param name="isTestDb">if set to <c>true</c> [is test db].</param>
        public void SetTitleText(bool isTestDb)
        {
            var title = "WinLABS: " + _associationName;
            if (isTestDb)
            {
                title += MainUiUtility.TestTitle;
            }

            Text = title;
        }
        /// <summary>
        /// Sets the closed title text.
        /// </summary>
        public void SetClosedTitleText()
        {
            Text = "WinLABS";
        }

        /// <summary>
        /// Reloads the centers and tournaments.
        /// </summary>
        public void RefreshTournaments()
        {
            _presenter.LoadCentersTournaments();
        }

        /// <summary>
        /// Shows or hides the background graphic.
        /// </summary>
        public void DisplayBackgroundImage()
        {
            if (Settings.Default.ShowWinLabsGraphic)
            {
                var image = MainUiUtility.GetBackgroundImage();
                BackgroundImage = image;
            }
            else
            {
                BackgroundImage = null;
            }

            Refresh();
        }

        public void UpdateMainWindow(string title, string subTitle)
        {
        }

        public void LoadReports()
        {
            SetReportNavItems();
        }

        public void UnLoadReports()
        {
            _navPaneManager.ClearNavigationPanel(MainNavPaneManager.ReportKey);
        }

        public void AlignWindowLeft(IBaseView view)
        {
            Utility.AlignUtility.AlignWindowLeft(view);
        }

        public void AlignWindowRight(IBaseView view)
        {
            Utility.AlignUtility.AlignWindowRight(view);
        }

        public void Restart()
        {
            ShowExitPrompts = false;
            Application.Restart();
        }

        public void Exit()
        {
            ShowExitPrompts = false;
            Application.Exit();
        }

        public void ShowCenterNavTab(IBaseView form)
        {
            if (!_navTabByActiveFormManager.CanWeChangeTabFor(form))
            {
                return;
            }

            if (_changingSelectedForm)
            {
                return;
            }

            _navPaneManager.ShowNavTab(MainNavPaneManager.CenterKey);
        }

        public void ShowTournamentNavTab(IBaseView form)
        {
            if (!_navTabByActiveFormManager.CanWeChangeTabFor(form))
            {
                return;
            }

            if (_changingSelectedForm)
            {
                return;
            }

            _navPaneManager.ShowNavTab(MainNavPaneManager.TournamentKey);
        }

        #region Center NavPane
        private void LoadCentersEditor()
        {
            Action<vNavPaneItem> createContent =
                (centerPaneItem) =>
                {
                    centerPaneItem.ItemPanel.Dock = DockStyle.Fill;

                    // Handle the doubleclicked for the NavPane Header
                    centerPaneItem.HeaderControl.DoubleClick += centerNavPaneHeaderControl_DoubleClick;

                    // Add in the ListBox
                    var centersListBox = new ListBox();
                    centerPaneItem.ItemPanel.Controls.Add(centersListBox);
                    centersListBox.Sorted = false;
                    centersListBox.IntegralHeight = false;
                    centersListBox.Dock = DockStyle.Fill;

                    centersListBox.SelectedValueChanged += centers_SelectedValueChanged;
                };
            _navPaneManager.CreateNavigationPanel(MainNavPaneManager.CenterKey, "Centers", createContent);
        }

        private ListBox GetCentersListBox()
        {
            return _navPaneManager.GetNavigationPanelListBox(MainNavPaneManager.CenterKey);
        }

        /// <summary>The center nav pane header control_ double click</summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The e</param>
        private void centerNavPaneHeaderControl_DoubleClick(object sender, EventArgs e)
        {
            FormHelper.ShowMdiChildFindingItByType<CenterSearch>("Advanced Search", CreateCenterSearch, false);
        }

        private void centers_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_changingSelectedForm) return;

            var lbCenters = sender as ListBox;
            if (lbCenters != null && (lbCenters.SelectedIndex > -1))
            {
                lbCenters.BeginUpdate();
                var centerId = SelectedCenter.Id;
                ShowCenterManager(centerId);
                lbCenters.EndUpdate();
            }
        }

        public void ShowCenterManager(long? centerId, long? leagueId = null, bool selectCenterTabByDefault = false)
        {
            Func<CenterManager> createInstance = () =>
            {
                return CreateCenterManager(centerId, leagueId);
            };

            Predicate<CenterManager> searchPredicate = (f) =>
            {
                return f.CenterId == centerId;
            };

            Action<FormResult<CenterManager>> afterShown = (r) =>
            {
                if (!r.WasCreated)
                {
                    r.Form.Reload(leagueId);
                }

                if (selectCenterTabByDefault)
                {
                    r.Form.SelectTab(r.Form.TabCenterDetail);
                }
            };

            const string title = "Center";
            
            _changingSelectedForm = true;

            try
            {
                FormHelper.CloseThenShowMdiChild(searchPredicate, title, afterShown, createInstance);
            }
            finally
            {
                _changingSelectedForm = false;
            }
        }

        private CenterManager CreateCenterManager(long? centerId, long? leagueId)
        {
            var form = new CenterManager(centerId, leagueId);
            form.CenterDetailView.ItemSaved += (s, e) =>
            {
                _presenter.OnCenterSaved(e.Center);
            };

            form.CenterDetailView.ItemDeleted += (s, e) =>
            {
                _presenter.OnCenterDeleted(e.Center);
            };

            return form;
        }

        #endregion

        #region Tournament Navpane

        private void LoadTournamentsEditor()
        {
            Action<vNavPaneItem> createContent =
                (tournamentPane) =>
                {
                    tournamentPane.ItemPanel.Dock = DockStyle.Fill;

                    // Handle the doubleclicked for the NavPane Header
                    tournamentPane.HeaderControl.DoubleClick += tournamentNavPaneHeaderControl_DoubleClick;

                    // Add in the ListBox
                    var tournamentsListBox = new ListBox();
                    tournamentPane.ItemPanel.Controls.Add(tournamentsListBox);
                    tournamentsListBox.Sorted = false;
                    tournamentsListBox.IntegralHeight = false;
                    tournamentsListBox.Dock = DockStyle.Fill;

                    tournamentsListBox.SelectedValueChanged += tournaments_SelectedValueChanged;
                };
            _navPaneManager.CreateNavigationPanel(MainNavPaneManager.TournamentKey, "Tournaments", createContent);
        }

        private ListBox GetTournamentsListBox()
        {
            return _navPaneManager.GetNavigationPanelListBox(MainNavPaneManager.TournamentKey);
        }

        private void tournaments_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_changingSelectedForm)
            {
                return;
            }

            if (_selectingTournament)
            {
                return;
            }

            var lbTournaments = GetTournamentsListBox();

            if (lbTournaments.SelectedIndex < 0)
            {
                return;
            }

            if (lbTournaments.SelectedIndex > -1)
            {
                lbTournaments.BeginUpdate();
                ShowTournamentManager(SelectedTournament.Id);
                lbTournaments.EndUpdate();
            }
        }

        /// <summary>
        /// Selects the tournament.
        /// </summary>
        /// <param name="tournamentId">The tournament identifier.</param>
        public void SelectTournament(long? tournamentId)
        {
            try
            {
                _selectingTournament = true;
                SelectedTournament = Tournaments.FirstOrDefault(t => t.Id == tournamentId);
            }
            finally
            {
                _selectingTournament = false;
            }
        }

        public void ShowTournamentManager(long? tournamentId)
        {
            Func<Forms.Tournaments.TournamentManager> createInstance = () =>
            {
                return CreateTournamentManager(tournamentId);
            };

            Predicate<Forms.Tournaments.TournamentManager> searchPredicate = (f) =>
            {
                return (f.TournamentId == tournamentId);
            };

            Action<Utilities.FormResult<Forms.Tournaments.TournamentManager>> afterShown = (r) =>
            {
            };

            var title = "Tournaments";
            _changingSelectedForm = true;
            try
            {
                FormHelper.CloseThenShowMdiChild(searchPredicate, title, afterShown, createInstance);
            }
            finally
            {
                _changingSelectedForm = false;
            }
        }

        private Forms.Tournaments.TournamentManager CreateTournamentManager(long? tournamentId)
        {
            var form = new Forms.Tournaments.TournamentManager();
            form.TournamentId = tournamentId;

            form.ItemSaved += OnTournamentSaved;

            return form;
        }

        private void OnTournamentSaved(object o, TournamentSavedEventArgs args)
        {
            Tournaments.RemoveAll(x => x.Id == args.Tournament.Id);

            if (!args.Tournament.Hidden)
            {
                Tournaments.Add(args.Tournament);
                Tournaments = Tournaments.OrderByDescending(x => x.ScheduleBegins).ToList();

                CurrentTournamentId = args.Tournament.Id;
                return;
            }

            Tournaments = Tournaments.OrderByDescending(x => x.ScheduleBegins).ToList();
            
            var tournamentSearch = FormHelper.FindFormByType<Forms.Tournaments.TournamentSearch>();

            
            if (tournamentSearch != null)
            {
                tournamentSearch.Search();
            }
        }


        private void tournamentNavPaneHeaderControl_DoubleClick(object sender, EventArgs e)
        {
            FormHelper.ShowMdiChildFindingItByType<Forms.Tournaments.TournamentSearch>("Advanced Search", false);
        }

        #endregion

        #region Report NavPane

        private void LoadReportEditor()
        {
            var navPane = MainNavPaneManager.ReportKey;
            Action<vNavPaneItem> createContent =
                (p) =>
                {
                };
            _navPaneManager.CreateNavigationPanel(navPane, ReportHeaderText, createContent);
        }

        private void SetReportNavItems()
        {
            reportsToolStripMenuItem.DropDownItems.Clear();
            _navPaneManager.ClearNavigationPanel(MainNavPaneManager.ReportKey);

            var file = MainReportUtility.GetReportDll();

            _presenter.LoadReports(file, ReportsLoaded);
        }

        private void ReportsLoaded()
        {
            var reportInstances = _presenter.ReportInstances;
            var reportCategories = FENROVAN.WinLABS.Reporting.Common.ReportCategoryHelper.GetReportCategories();

            LoadReportTreeview(reportCategories, reportInstances);
            MainReportUtility.LoadReportMenu(reportCategories, reportInstances, reportsToolStripMenuItem, ReportMenu_Click);
        }

        /// <summary>
        /// Loads the report treeview.
        /// </summary>
        private void LoadReportTreeview(
            List<FENROVAN.WinLABS.Reporting.Common.ReportCategory> reportCategories,
            List<FENROVAN.WinLABS.Reporting.Common.IReportInfo> reportInstances)
        {
            var tvReports = new TreeView();
            tvReports.ShowNodeToolTips = true;

            var navPane = _navPaneManager.GetNavigationPanel(MainNavPaneManager.ReportKey);
            if (navPane != null)
            {
                navPane.ItemPanel.Controls.Add(tvReports);
                tvReports.NodeMouseClick += treeViewReports_NodeMouseClick;
            }

            tvReports.Dock = DockStyle.Fill;

            MainReportUtility.FillTreeWithReports(reportCategories, reportInstances, tvReports.Nodes);

            tvReports.ExpandAll();
            if (tvReports.Nodes.Count > 0)
            {
                tvReports.SelectedNode = tvReports.Nodes[0]; // Select the first node
            }
        }
        #endregion

        #region Left Nav Event Handlers

        /// <summary>
        /// Handles the NodeMouseClick event of the treeViewReports control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="TreeNodeMouseClickEventArgs" /> instance containing the event data.</param>
        private void treeViewReports_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            var node = e.Node;
            if (node == null)
            {
                return;
            }

            if (node.ImageKey == MainReportUtility.ReportImageKey)
            {
                ShowReport(node.Text, node.Name);
            }
        }
        #endregion


        #region Top Menu

        #region Association

        /// <summary>
        /// Handles the Click event of the toolStripMenuItemNewAssociation control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void toolStripMenuItemNewAssociation_Click(object sender, EventArgs e)
        {
            ShowNewAssociation();
        }

        /// <summary>
        /// Handles the Click event of the toolStripMenuItemOpenAssociation control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void toolStripMenuItemOpenAssociation_Click(object sender, EventArgs e)
        {
            var closed = CloseChildren(null);
            if (!closed) return;

            if (!string.IsNullOrEmpty(_associationName))
            {
                ApplicationStateMachine.CloseAssociation();
            }

            ApplicationStateMachine.StartFromLoadAssociation();
        }

        /// <summary>
        /// Handles the Click event of the toolStripMenuItemDeleteAssociation control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void toolStripMenuItemDeleteAssociation_Click(object sender, EventArgs e)
        {
            var closed = CloseChildren(null);
            if (!closed) return;

            using (var form = new AssociationDelete())
            {
                form.ShowDialog((IBaseView)this);
            }
        }

        /// <summary>
        /// Handles the Click event of the propertiesToolStripMenuProperties control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void propertiesToolStripMenuProperties_Click(object sender, EventArgs e)
        {
            FormHelper.ShowMdiChildFindingItByType<AssociationProperties>(AssociationProperties.DefaultText, false);
        }

        /// <summary>
        /// Handles the Click event of the backupToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var closed = CloseChildren(null);
            if (!closed) return;

            using (var backupForm = new Forms.Tools.BackUpForm())
            {
                backupForm.FormTitle = "Backup your files";
                backupForm.ShowDialog((IBaseView)this);
            }
        }

        /// <summary>
        /// Handles the Click event of the restoreToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var closed = CloseChildren(null);
            if (!closed) return;

            ShowNoDatabaseStart();
        }

        /// <summary>
        /// Handles the Click event of the closeToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var closed = CloseChildren(null);
            if (!closed) return;

            ApplicationStateMachine.CloseAssociation();
        }

        private void checkForUpdatesToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the Click event of the exitToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region View Menu
        #region Centers

        /// <summary>
        /// Handles the Click event of the centersToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void centersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormHelper.ShowMdiChildFindingItByType<CenterSearch>("Advanced Search", CreateCenterSearch, false);
        }

        private static CenterSearch CreateCenterSearch()
        {
            return new CenterSearch
            {
                IncludeTraveling = true,
                IncludeYouth = true,
                AddCenter = true
            };
        }
        #endregion

        #region Leagues

        /// <summary>
        /// Handles the Click event of the leaguesToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void leaguesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Func<LeagueSearch> createInstance =
                () =>
                {
                    var searcher = new LeagueSearch();

                    searcher.LeagueSelectButton += (o, args) =>
                    {
                        if (!args.CenterId.HasValue)
                        {
                            SendWarningMessage("This league doesn't have a center");
                            return;
                        }

                        var centerId = args.CenterId;
                        var leagueId = args.SessionId;
                        ShowCenterManager(centerId, leagueId);
                    };

                    return searcher;
                };

            FormHelper.ShowMdiChildFindingItByType("Advanced Search", createInstance, false);
        }

        #endregion

        #region Persons

        /// <summary>
        /// Handles the Click event of the peopleToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void peopleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var toolStripMenuItem = (ToolStripMenuItem) sender;

            Func<PersonSearch> createInstance = () =>
            {
                return new PersonSearch
                {
                    IsToolStripVisible = true,
                    IsDeceasedAndOtherVisible = true,
                    IsClosedOnSelection = false,
                    IsSelectVisible = true,
                    IsEditPersonVisible = false,
                    IsCloseVisible = true
                };
            };

            FormHelper.ShowMdiChildFindingItByType(toolStripMenuItem.Text, createInstance, false);
        }
        #endregion

        #region Tournaments

        private void tournamentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormHelper.ShowMdiChildFindingItByType<Forms.Tournaments.TournamentSearch>("Advanced Search", false);
        }

        #endregion
        #region Show

        private void showLeftNavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showLeftNavigationToolStripMenuItem.Checked = !showLeftNavigationToolStripMenuItem.Checked;
            vNavPaneMain.Visible = showLeftNavigationToolStripMenuItem.Checked;
            Refresh();
        }
        #endregion
        #endregion

        #region Report Menu

        private void ReportMenu_Click(object sender, EventArgs e)
        {
            var toolStripMenuItem = (ToolStripMenuItem) sender;
            ShowReport(toolStripMenuItem.Text, toolStripMenuItem.Name);
        }
        #endregion

        #region Report Callback

        public void ShowReportModal(string title, FENROVAN.WinLABS.Reporting.Common.IReport report,
            FENROVAN.WinLABS.Reporting.Common.Options.ViewerOption viewerOption = null)
        {
            using (ShowReportCore(title, report, null, true, true, viewerOption))
            {
            }
        }
        public IBaseView ShowReport(string title, FENROVAN.WinLABS.Reporting.Common.IReport report, bool separateWindow = true, FENROVAN.WinLABS.Reporting.Common.Options.ViewerOption viewerOption = null)
        {
            return ShowReportCore(title, report, null, false, separateWindow, viewerOption);
        }

        public void ShowReport(string title, string name)
        {
            var report = _presenter.CreateReport(name);
            ShowReportCore(title, report, null, false, false, null);
        }

        public IBaseView ShowReport(string title, FENROVAN.WinLABS.Reporting.Common.IReport report, List<FENROVAN.WinLABS.Reporting.Common.ReportFilter> filters, bool separateWindow = true, FENROVAN.WinLABS.Reporting.Common.Options.ViewerOption viewerOption = null)
        {
            return ShowReportCore(title, report, filters, false, separateWindow, viewerOption);
        }

        public void ShowReport(string reportName, List<FENROVAN.WinLABS.Reporting.Common.ReportFilter> filters, bool showModal = false)
        {
            var report = _presenter.CreateReport(reportName);

            if (report == null)
            {
                return;
            }

            var title = report.ReportInformation.Title;

            IBaseView form = null;
            try
            {
                form = ShowReportCore(title, report, filters, showModal, false);
            }
            finally
            {
                if (showModal && form != null)
                {
                    form.Dispose();
                }
            }
        }

        private IBaseView ShowReportCore(string title,
            FENROVAN.WinLABS.Reporting.Common.IReport report,
            List<FENROVAN.WinLABS.Reporting.Common.ReportFilter> filters,
            bool showModal = false,
            bool separateWindow = false,
            FENROVAN.WinLABS.Reporting.Common.Options.ViewerOption viewerOption = null)
        {
            var selectionFormActive = (ActiveMdiChild as ISelectionForm);
            if (selectionFormActive != null)
            {
                selectionFormActive.StoreSelection();
            }

            foreach (var form in MdiChildren)
            {
                var viewer = form as ReportViewerForm;
                if (viewer != null && viewer.Text == title)
                {
                    if (viewer != ActiveMdiChild)
                    {
                        MainReportUtility.ResetChangeFlagOfCurrentReport(ActiveMdiChild);
                    }

                    viewer.Activate();
                    viewer.BringToFront();
                    return null;
                }
            }

            MainReportUtility.ResetChangeFlagOfCurrentReport(ActiveMdiChild);
            var selection = _presenter.GetSelection();
            report.InitFilters(filters, selection);

            if (viewerOption == null)
            {
                viewerOption = new FENROVAN.WinLABS.Reporting.Common.Options.ViewerOption();
            }


            var filterTabPageFactory = ServiceLocator.GetObject<FENROVAN.WinLABS.Reporting.WinForms.IFilterTabPageFactory>();
            var optionTabPageFactory = ServiceLocator.GetObject<FENROVAN.WinLABS.Reporting.WinForms.IOptionTabPageFactory>();
            var frm = new ReportViewerForm(MainReportUtility.GetControlsDll(), report, filterTabPageFactory, optionTabPageFactory, viewerOption);
            if (!frm.ShowReportCriteria(this)) return null;

            if (showModal)
            {
                frm.StartPosition = FormStartPosition.CenterScreen;
                this.BringToFront();
                frm.Text = @"Reports: " + title;
                frm.ShowDialog();
            }
            else
            {
                frm.WindowState = FormWindowState.Maximized;
                frm.Text = title;
                if (!separateWindow)
                {
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                {
                    frm.TopMost = true;
                    frm.ShowNonDialog();
                }

                labelAssociation.Text = @"Reports: ";
                labelSubCategory.Text = title;
                labelSubSubCategory.Text = "";
            }

            return frm;
        }

        public void SetNavigationPanelTreeviewNode(string parentNavKey, string reportNavKey)
        {
            if (!string.IsNullOrEmpty(reportNavKey))
            {
                _navPaneManager.SetNavigationPanelTreeviewNode(parentNavKey, reportNavKey);
            }
        }

        public void SetNavigationPanelTreeviewNodeByText(string nodeText)
        {
            SetNavigationPanelTreeviewNodeByText(MainNavPaneManager.ReportKey, nodeText);
        }


        public void SetNavigationPanelTreeviewNodeByText(string parentNavKey, string nodeText)
        {
            if (_changingSelectedForm)
            {
                return;
            }

            if (!string.IsNullOrEmpty(nodeText))
            {
                _navPaneManager.SetNavigationPanelTreeviewNodeByText(parentNavKey, nodeText);
            }
        }

        public void ResetSetNavigationPanelTreeviewNodeColor(string nodeText, Color? color = null)
        {
            _navPaneManager.ResetSetNavigationPanelTreeviewNodeColorByText
                (
                MainNavPaneManager.ReportKey,
                nodeText,
                color
                );
        }

        #endregion

        #region Tools

        /// <summary>
        /// Handles the Click event of the sendReceiveDataToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void sendReceiveDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSendAndReceived();
        }

        /// <summary>
        /// Handles the Click event of the findAMemberToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void findAMemberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Browser.BrowserUtitlity.ShowFindMember();
        }

        /// <summary>
        /// Handles the Click event of the orderSuppliesOnlineToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void orderSuppliesOnlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Browser.BrowserUtitlity.ShowOrderSuppliesOnline();
        }

        /// <summary>
        /// Handles the Click event of the mailingGroupsToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void mailingGroupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var toolStripMenuItem = (ToolStripMenuItem) sender;

            FormHelper.ShowMdiChildFindingItByType<Forms.MailingGroupForm.MailingGroupManager>(toolStripMenuItem.Text, true);
        }

        /// <summary>
        /// Handles the Click event of the startNewSeasonToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void startNewSeasonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _presenter.ShowStartNewSeason();
        }

        /// <summary>
        /// Handles the Click event of the convertToProperCaseToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void convertToProperCaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var closed = CloseChildren();
            if (!closed) return;

            var presenter = ServiceLocator.Retrieve<WinLabs.Presenters.Presenters.Tools.ConvertToProperCasePresenter>();
            presenter.ShowTool(this);
        }

        /// <summary>
        /// Handles the Click event of the standardizeAllAddressesToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void standardizeAllAddressesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var closed = CloseChildren();
            if (!closed) return;

            var presenter = ServiceLocator.Retrieve<WinLabs.Presenters.Presenters.Tools.StandardizeAddressesPresenter>();
            presenter.ShowTool(this);
        }

        /// <summary>
        /// Handles the Click event of the removeDuplicateBowlersToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void removeDuplicateBowlersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var toolMenu = (ToolStripMenuItem) sender;

            FormHelper.ShowMdiChildFindingItByType<Forms.Tools.DuplicatePersonSearch>(toolMenu.Text, true);
        }

        /// <summary>
        /// Handles the Click event of the searchForSuspendedBowlersToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void searchForSuspendedBowlersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Browser.BrowserUtitlity.ShowFindSuspendedBowler();
        }

        /// <summary>
        /// Handles the Click event of the deleteAveragesToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void deleteAveragesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var form = new Forms.Tools.DeleteAverages())
            {
                form.ShowDialog((IBaseView)this);
            }
        }

        /// <summary>
        /// Handles the Click event of the associationPeopleToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void associationPeopleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var closed = CloseChildren(null);
            if (!closed) return;

            using (var form = new Forms.Tools.ImportAssociationPeople())
            {
                form.Text = "Import Association People";
                form.ShowDialog((IBaseView)this);
            }
        }

        /// <summary>
        /// Handles the Click event of the wInLABSTournamentToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void wInLABSTournamentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var closed = CloseChildren(null);
            if (!closed) return;

            using (var form = new Forms.Tools.Import.ImportTournamentData())
            {
                form.Text = "Import Tournament Data";
                form.ShowDialog((IBaseView)this);
            }
        }

        /// <summary>
        /// Handles the Click event of the charteredAssociationsToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void charteredAssociationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var closed = CloseChildren(null);
            if (!closed) return;

            using (var form = new Forms.Tools.Import.ImportCharteredAssociationsData())
            {
                form.Text = "Import Chartered Associations Data";
                form.ShowDialog((IBaseView)this);
            }
        }

        /// <summary>
        /// Handles the Click event of the exportMergingAssociationToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void exportMergingAssociationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var closed = CloseChildren(null);
            if (!closed) return;

            using (var form = new Forms.Tools.Export.ExportMergingAssociationData())
            {
                form.Text = "Export Merging Association Data";
                form.ShowDialog((IBaseView)this);
            }
        }

        /// <summary>
        /// Handles the Click event of the importMergingAssociationToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void importMergingAssociationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var closed = CloseChildren(null);
            if (!closed) return;

            using (var form = new Forms.Tools.Import.ImportMergingAssociationData())
            {
                form.Text = "Import Merging Association Data";
                form.Closed += importMergingAssociationDataForm_Closed;
                form.ShowDialog((IBaseView)this);
            }
        }

        private void importMergingAssociationDataForm_Closed(object sender, EventArgs e)
        {
            RefreshLeftPanel();
        }
        #endregion

        #region Setup

        /// <summary>
        /// Handles the Click event of the achievementsToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void achievementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var toolStripMenuItem = (ToolStripMenuItem) sender;
            FormHelper.ShowMdiChildFindingItByType(toolStripMenuItem.Text, () => { return new AchievementSearch(); }, true);
        }

        /// <summary>
        /// Handles the Click event of the awardsToolStripMenuItem1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void awardsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var toolStripMenuItem = (ToolStripMenuItem) sender;
            FormHelper.ShowMdiChildFindingItByType(toolStripMenuItem.Text, () => { return new AwardSearch(); }, true);
        }

        /// <summary>
        /// Handles the Click event of the membershipProductsToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void membershipProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormHelper.ShowMdiChildFindingItByType<Forms.Setup.MembershipProductSearch>(null, true);
        }

        /// <summary>
        /// Handles the Click event of the optionsToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormHelper.ShowMdiChildFindingItByType<Forms.AssociationOptions>(null, true);
        }

        /// <summary>
        /// Handles the Click event of the zipCodesToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void zipCodesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var toolStripMenuItem = (ToolStripMenuItem) sender;
            FormHelper.ShowMdiChildFindingItByType(toolStripMenuItem.Text, () =>
                                                                     {
                                                                         return new ZipCodeSearch
                                                                                {
                                                                                    IsAdvancedSearch = true
                                                                                };
                                                                     }, true);
        }
        #endregion

        #region Window

        /// <summary>
        /// Handles the Click event of the cascadeToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        /// <summary>
        /// Handles the Click event of the tileToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void tileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        /// <summary>
        /// Handles the Click event of the tileVerticalToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void tileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }
        #endregion

        #region Help

        /// <summary>
        /// Handles the Click event of the teamViewerToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void teamViewerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Browser.BrowserUtitlity.ShowTeamViewer();
        }

        /// <summary>
        /// Handles the Click event of the emailTheHelpDeskToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void emailTheHelpDeskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var body = _presenter.CreateHelpEmailBody();
            var subject = _presenter.CreateHelpEmailSubject();

            FormHelper.ShowEmailClient(Settings.Default.HelpDeskEmail, subject, body);
        }

        /// <summary>
        /// Handles the Click event of the aboutToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var about = new About())
            {
                about.ShowDialog((IBaseView)this);
            }
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #endregion

        private void UpdateCheckIntervalTimer_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the Click event of the networkAdminToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void networkAdminToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var form = FormHelper.FindFormByType<Forms.AssociationOptions>();
            form?.Close();

            var ifNetworkChanged = _presenter.SetNetworkAdmin(new Forms.Base.GetInputFromUser());
            if (ifNetworkChanged)
            {
                ShowConnectionString();
            }
        }

        /// <summary>
        /// Handles the Click event of the enableLoggingToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void enableLoggingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var isLogging = (enableLoggingToolStripMenuItem.CheckState == CheckState.Checked);
            _presenter.SetLogging(isLogging);
        }

        /// <summary>
        /// Handles the Click event of the rebuildDatabaseToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void rebuildDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _presenter.ShowDatabaseRebuilder();
        }

        /// <summary>
        /// Handles the Click event of the fixBrokenMergerToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void fixBrokenMergerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var toolStripMenuItem = (ToolStripMenuItem) sender;
            FormHelper.ShowMdiChildFindingItByType<Forms.Tools.FixBrokenMerger>(toolStripMenuItem.Text, true);
        }

        /// <summary>
        /// Handles the Click event of the leagueToolStripMenuItem1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void leagueToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var toolStripMenuItem = (ToolStripMenuItem) sender;
            FormHelper.ShowMdiChildFindingItByType<Forms.Tools.Import.ImportLeague>(toolStripMenuItem.Text, true);
        }

        /// <summary>
        /// Handles the Click event of the unlockAppToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void unlockAppToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _presenter.UnlockApp();
        }

        /// <summary>
        /// Handles the Click event of the winLABSTournamentToolStripMenuItem1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void winLABSTournamentToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var closed = CloseChildren(null);
            if (!closed) return;

            using (var form = new Forms.Tools.Export.ExportTournamentData())
            {
                form.Text = "Export Tournament";
                form.ShowDialog((IBaseView)this);
            }
        }

        /// <summary>
        /// Handles the Click event of the associationsToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void associationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _presenter.ShowAssociationSearch();
        }

        #region Associations

        public void ShowAssociation(string name)
        {
            _associationName = name;
            _presenter.ChangeDbTo(name);
            _presenter = ServiceLocator.GetPresenter<MainPresenter>(this);
            _presenter.OpenAssociation(name);
            CloseChildren();
            Title = name;
            SubTitle = "";
            DisableMenus(_presenter.IsAdmin());

            try
            {
                _changingSelectedForm = true;
                _navPaneManager.ShowNavTab(MainNavPaneManager.CenterKey);

                SelectedCenter = Centers.FirstOrDefault();
                SelectedTournament = Tournaments.FirstOrDefault();
            }
            finally
            {
                _changingSelectedForm = false;
            }

            associationsToolStripMenuItem.Visible = _presenter.ShowAssociationsMenu();
        }

        public void ShowMembershipProductWizard()
        {
            using (var productSearch = new MembershipProductSearch())
            {
                productSearch.ShowProductWizardOnShown = true;
                productSearch.ShowDialog((IBaseView)this);
            }
        }
        #endregion

        private void ShowNoDatabaseStart()
        {
            using (var associationRestore = new Forms.Association.AssociationRestore())
            {
                associationRestore.ShowDialog((IBaseView)this);

                if (associationRestore.RestoredDatabase)
                {
                    ApplicationStateMachine.StartFromLoadAssociation();
                }
            }
        }

        public void ShowSendAndReceived()
        {
            _presenter.SetupDataFolders();

            FormHelper.ShowMdiChildFindingItByType<Forms.Transmittal.ViewPackages>("Send/Receive Data", true);
        }

        public void ShowAssociationProperties()
        {
            FormHelper.ShowMdiChildFindingItByType<AssociationProperties>(AssociationProperties.DefaultText, false);
        }

        public void ShowOnlyErrors(Business.FENROVANSystem.Responses.ValidationResponse validationResponse, string errorTitle = null)
        {
            _presenter.ShowOnlyErrors(validationResponse, this, errorTitle);
        }

        public void RefreshLeftPanel()
        {
            RefreshTournaments();
        }

        /// <summary>
        /// Shows the new association.
        /// </summary>
        public void ShowNewAssociation()
        {
            var closed = CloseChildren();
            if (!closed) return;

            if (!string.IsNullOrEmpty(_associationName))
            {
                ApplicationStateMachine.CloseAssociation();
            }

            var windowsAccess = new WindowsUserUtility();
            if (windowsAccess.CurrentUserIsAdministrator)
            {
                using (var form = new AssociationNew())
                {
                    form.ShowDialog((IBaseView)this);
                }
            }
            else
            {
                var result = MessageBox.Show(this,
                    "The system will now restart in Windows administration mode",
                    "New Association", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {
                    AppProcessStarter.StartWinLabsAsAdmin();
                    Exit();
                }
            }
        }
        public bool CloseChildren(Predicate<object> shouldCloseCallback = null)
        {
            var skip = 0;
            foreach (var child in MdiChildren)
            {
                if (shouldCloseCallback != null && !shouldCloseCallback(child))
                {
                    skip++;
                }
                else
                {
                    child.Close();
                }
            }

            // If there are no more children, we should reset the titles.
            if (MdiChildren.Length == 0)
            {
                Title = "WinLABS";
                SubTitle = "";
                return true;
            }

            // If there are items that we didn't close, let them know about it
            return MdiChildren.Length == skip;
        }

        public void CloseAssociation()
        {
            if (ShowBackupExitPrompt)
            {
                if (ShowExitPrompts)
                {
                    if (!string.IsNullOrEmpty(_associationName))
                    {
                        var title = "Backup Reminder";
                        var message =
                            "It is very important for you to have a backup of your WinLABS data. If your system fails, you may need to restore the backup. If you do not have a backup, you may need to re-enter your WinLABS data." +
                            Environment.NewLine +
                            Environment.NewLine +
                            "Do you want to backup your WinLABS data now?";

                        var result = AskYesNoQuestion(message, title, true);
                        if (result)
                        {
                            using (var backupForm = new Forms.Tools.BackUpForm())
                            {
                                backupForm.FormTitle = "Backup your files";
                                backupForm.ShowDialog((IBaseView)this);
                            }
                        }
                    }
                }
            }

            _associationName = null;

            Lock(LockStatus.AssociationUnlocked);
            _presenter.CloseAssociation();
        }

        public void ShowConnectionString()
        {
            _presenter.ShowChangingConnection();
        }


        #region Loading Window

        public void ShowLoadingWindowPanel()
        {
            var image = _mdiClientManager.GetImage();
            if (image == null)
            {
                return;
            }

            _mdiClientManager.Center(LoadingWindowPanel);
            LoadingWindowPanel.Image = image;
            LoadingWindowPanel.Visible = true;
        }

        public void HideLoadingWindowPanel()
        {
            LoadingWindowPanel.Visible = false;
        }

        #endregion

        #region Private Methods
        #region Toolbar

        private void ChangeToolbarTitles()
        {
            // Change screen states
            showToolbarTitlesToolStripMenuItem.Checked = !showToolbarTitlesToolStripMenuItem.Checked;

            // Save user's option
            Settings.Default.ShowToolbarTitles = showToolbarTitlesToolStripMenuItem.Checked;
            Settings.Default.Save();

            // Update child screens
            foreach (var view in MdiChildren)
            {
                var center = view as CenterManager;
                if (center != null)
                {
                    center.ChangeToolbarTitles(showToolbarTitlesToolStripMenuItem.Checked);
                }

                var tournament = view as Forms.Tournaments.TournamentManager;
                if (tournament != null)
                {
                    tournament.ChangeToolbarTitles(showToolbarTitlesToolStripMenuItem.Checked);
                }

                var person = view as PersonForms.PersonSearch;
                if (person != null)
                {
                    person.ChangeToolbarTitles(showToolbarTitlesToolStripMenuItem.Checked);
                }
            }
        }
        #endregion

        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            var closed = CloseChildren();
            if (!closed) return;

            if (!ShowExitPrompts) return;

            if (e.CloseReason != CloseReason.UserClosing) return;

            if (!string.IsNullOrEmpty(_associationName))
            {
                ApplicationStateMachine.CloseAssociation();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.UpdateCheckIntervalTimer = new System.Windows.Forms.Timer(this.components);
            this.vNavPaneMain = new VIBlend.WinForms.Controls.vNavPane();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelSubSubCategory = new System.Windows.Forms.Label();
            this.labelSubCategory = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelAssociation = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.associationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNewAssociation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpenAssociation = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDeleteAssociation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.associationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leaguesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.peopleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tournamentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.showToolbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showToolbarTitlesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showLeftNavigationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendReceiveDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.orderSuppliesOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findAMemberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mailingGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.startNewSeasonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.convertToProperCaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standardizeAllAddressesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeAreaCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currentPhoneNumbersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultAreaCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeDuplicateBowlersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchForSuspendedBowlersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteAveragesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leagueToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.wInLABSTournamentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importMergingAssociationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.associationPeopleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.charteredAssociationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.winLABSTournamentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mergingAssociationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.rebuildDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fixBrokenMergerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferConfirmationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unlockAppToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.achievementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.awardsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.membershipProductsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zipCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.teamViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailTheHelpDeskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableLoggingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.networkAdminToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.LoadingWindowPanel = new System.Windows.Forms.PictureBox();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LoadingWindowPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // UpdateCheckIntervalTimer
            // 
            this.UpdateCheckIntervalTimer.Enabled = true;
            this.UpdateCheckIntervalTimer.Interval = global::FENROVAN.WinLABS.WinForms.Properties.Settings.Default.UpdateCheckInterval;
            this.UpdateCheckIntervalTimer.Tick += new System.EventHandler(this.UpdateCheckIntervalTimer_Tick);
            // 
            // vNavPaneMain
            // 
            this.vNavPaneMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.vNavPaneMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vNavPaneMain.Location = new System.Drawing.Point(0, 81);
            this.vNavPaneMain.MaximumSize = new System.Drawing.Size(500, 0);
            this.vNavPaneMain.MinimumSize = new System.Drawing.Size(100, 0);
            this.vNavPaneMain.Name = "vNavPaneMain";
            this.vNavPaneMain.Size = new System.Drawing.Size(253, 599);
            this.vNavPaneMain.TabIndex = 13;
            this.vNavPaneMain.VIBlendTheme = VIBlend.Utilities.VIBLEND_THEME.ORANGEFUSION;
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelHeader.Controls.Add(this.labelSubSubCategory);
            this.panelHeader.Controls.Add(this.labelSubCategory);
            this.panelHeader.Controls.Add(this.pictureBox1);
            this.panelHeader.Controls.Add(this.labelAssociation);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 24);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1148, 57);
            this.panelHeader.TabIndex = 12;
            // 
            // labelSubSubCategory
            // 
            this.labelSubSubCategory.AutoSize = true;
            this.labelSubSubCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSubSubCategory.Location = new System.Drawing.Point(440, 25);
            this.labelSubSubCategory.Name = "labelSubSubCategory";
            this.labelSubSubCategory.Size = new System.Drawing.Size(75, 15);
            this.labelSubSubCategory.TabIndex = 4;
            this.labelSubSubCategory.Text = "Sub Sub Cat";
            // 
            // labelSubCategory
            // 
            this.labelSubCategory.AutoSize = true;
            this.labelSubCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSubCategory.Location = new System.Drawing.Point(367, 22);
            this.labelSubCategory.Name = "labelSubCategory";
            this.labelSubCategory.Size = new System.Drawing.Size(67, 20);
            this.labelSubCategory.TabIndex = 2;
            this.labelSubCategory.Text = "Sub Cat";
            this.labelSubCategory.Resize += new System.EventHandler(this.labelSubCategory_Resize);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(4, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(230, 50);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // labelAssociation
            // 
            this.labelAssociation.AutoSize = true;
            this.labelAssociation.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAssociation.Location = new System.Drawing.Point(240, 15);
            this.labelAssociation.Name = "labelAssociation";
            this.labelAssociation.Size = new System.Drawing.Size(121, 29);
            this.labelAssociation.TabIndex = 1;
            this.labelAssociation.Text = "WinLABS";
            this.labelAssociation.SizeChanged += new System.EventHandler(this.labelAssociation_SizeChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.associationToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.setupToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.windowToolStripMenuItem;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1148, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // associationToolStripMenuItem
            // 
            this.associationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNewAssociation,
            this.toolStripMenuItemOpenAssociation,
            this.closeToolStripMenuItem,
            this.toolStripMenuItemDeleteAssociation,
            this.toolStripSeparator2,
            this.propertiesToolStripMenuProperties,
            this.toolStripSeparator14,
            this.backupToolStripMenuItem,
            this.restoreToolStripMenuItem,
            this.toolStripSeparator3,
            this.checkForUpdatesToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.associationToolStripMenuItem.Name = "associationToolStripMenuItem";
            this.associationToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.associationToolStripMenuItem.Text = "Association";
            // 
            // toolStripMenuItemNewAssociation
            // 
            this.toolStripMenuItemNewAssociation.Enabled = false;
            this.toolStripMenuItemNewAssociation.Name = "toolStripMenuItemNewAssociation";
            this.toolStripMenuItemNewAssociation.Size = new System.Drawing.Size(171, 22);
            this.toolStripMenuItemNewAssociation.Text = "New";
            this.toolStripMenuItemNewAssociation.Visible = false;
            this.toolStripMenuItemNewAssociation.Click += new System.EventHandler(this.toolStripMenuItemNewAssociation_Click);
            // 
            // toolStripMenuItemOpenAssociation
            // 
            this.toolStripMenuItemOpenAssociation.Enabled = false;
            this.toolStripMenuItemOpenAssociation.Name = "toolStripMenuItemOpenAssociation";
            this.toolStripMenuItemOpenAssociation.Size = new System.Drawing.Size(171, 22);
            this.toolStripMenuItemOpenAssociation.Text = "Open";
            this.toolStripMenuItemOpenAssociation.Click += new System.EventHandler(this.toolStripMenuItemOpenAssociation_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Enabled = false;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDeleteAssociation
            // 
            this.toolStripMenuItemDeleteAssociation.Enabled = false;
            this.toolStripMenuItemDeleteAssociation.Name = "toolStripMenuItemDeleteAssociation";
            this.toolStripMenuItemDeleteAssociation.ShowShortcutKeys = false;
            this.toolStripMenuItemDeleteAssociation.Size = new System.Drawing.Size(171, 22);
            this.toolStripMenuItemDeleteAssociation.Text = "Delete";
            this.toolStripMenuItemDeleteAssociation.Click += new System.EventHandler(this.toolStripMenuItemDeleteAssociation_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(168, 6);
            // 
            // propertiesToolStripMenuProperties
            // 
            this.propertiesToolStripMenuProperties.Enabled = false;
            this.propertiesToolStripMenuProperties.Name = "propertiesToolStripMenuProperties";
            this.propertiesToolStripMenuProperties.Size = new System.Drawing.Size(171, 22);
            this.propertiesToolStripMenuProperties.Text = "Properties";
            this.propertiesToolStripMenuProperties.Click += new System.EventHandler(this.propertiesToolStripMenuProperties_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(168, 6);
            // 
            // backupToolStripMenuItem
            // 
            this.backupToolStripMenuItem.Enabled = false;
            this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
            this.backupToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.backupToolStripMenuItem.Text = "Backup";
            this.backupToolStripMenuItem.Click += new System.EventHandler(this.backupToolStripMenuItem_Click);
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Enabled = false;
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.restoreToolStripMenuItem.Text = "Restore";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(168, 6);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for Updates";
            this.checkForUpdatesToolStripMenuItem.Visible = false;
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click_1);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator4,
            this.associationsToolStripMenuItem,
            this.centersToolStripMenuItem,
            this.leaguesToolStripMenuItem,
            this.peopleToolStripMenuItem,
            this.tournamentsToolStripMenuItem,
            this.toolStripSeparator15,
            this.showToolbarToolStripMenuItem,
            this.showToolbarTitlesToolStripMenuItem,
            this.showLeftNavigationToolStripMenuItem});
            this.viewToolStripMenuItem.Enabled = false;
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.MergeIndex = 5;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(184, 6);
            // 
            // associationsToolStripMenuItem
            // 
            this.associationsToolStripMenuItem.Name = "associationsToolStripMenuItem";
            this.associationsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.associationsToolStripMenuItem.Text = "Associations";
            this.associationsToolStripMenuItem.Visible = false;
            this.associationsToolStripMenuItem.Click += new System.EventHandler(this.associationsToolStripMenuItem_Click);
            // 
            // centersToolStripMenuItem
            // 
            this.centersToolStripMenuItem.Name = "centersToolStripMenuItem";
            this.centersToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.centersToolStripMenuItem.Text = "Centers";
            this.centersToolStripMenuItem.Click += new System.EventHandler(this.centersToolStripMenuItem_Click);
            // 
            // leaguesToolStripMenuItem
            // 
            this.leaguesToolStripMenuItem.Name = "leaguesToolStripMenuItem";
            this.leaguesToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.leaguesToolStripMenuItem.Text = "Leagues";
            this.leaguesToolStripMenuItem.Click += new System.EventHandler(this.leaguesToolStripMenuItem_Click);
            // 
            // peopleToolStripMenuItem
            // 
            this.peopleToolStripMenuItem.Name = "peopleToolStripMenuItem";
            this.peopleToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.peopleToolStripMenuItem.Text = "People";
            this.peopleToolStripMenuItem.Click += new System.EventHandler(this.peopleToolStripMenuItem_Click);
            // 
            // tournamentsToolStripMenuItem
            // 
            this.tournamentsToolStripMenuItem.Name = "tournamentsToolStripMenuItem";
            this.tournamentsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.tournamentsToolStripMenuItem.Text = "Tournaments";
            this.tournamentsToolStripMenuItem.Click += new System.EventHandler(this.tournamentsToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(184, 6);
            // 
            // showToolbarToolStripMenuItem
            // 
            this.showToolbarToolStripMenuItem.Name = "showToolbarToolStripMenuItem";
            this.showToolbarToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.showToolbarToolStripMenuItem.Text = "Show Toolbar";
            this.showToolbarToolStripMenuItem.Visible = false;
            // 
            // showToolbarTitlesToolStripMenuItem
            // 
            this.showToolbarTitlesToolStripMenuItem.Name = "showToolbarTitlesToolStripMenuItem";
            this.showToolbarTitlesToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.showToolbarTitlesToolStripMenuItem.Text = "Show Toolbar Titles";
            this.showToolbarTitlesToolStripMenuItem.Click += new System.EventHandler(this.showToolbarTitlesToolStripMenuItem_Click);
            // 
            // showLeftNavigationToolStripMenuItem
            // 
            this.showLeftNavigationToolStripMenuItem.Checked = true;
            this.showLeftNavigationToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showLeftNavigationToolStripMenuItem.Name = "showLeftNavigationToolStripMenuItem";
            this.showLeftNavigationToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.showLeftNavigationToolStripMenuItem.Text = "Show Left Navigation";
            this.showLeftNavigationToolStripMenuItem.Visible = false;
            this.showLeftNavigationToolStripMenuItem.Click += new System.EventHandler(this.showLeftNavigationToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.Enabled = false;
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.reportsToolStripMenuItem.Text = "Reports";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendReceiveDataToolStripMenuItem,
            this.toolStripSeparator6,
            this.orderSuppliesOnlineToolStripMenuItem,
            this.findAMemberToolStripMenuItem,
            this.mailingGroupsToolStripMenuItem,
            this.toolStripSeparator7,
            this.startNewSeasonToolStripMenuItem,
            this.toolStripSeparator8,
            this.convertToProperCaseToolStripMenuItem,
            this.standardizeAllAddressesToolStripMenuItem,
            this.changeAreaCodesToolStripMenuItem,
            this.removeDuplicateBowlersToolStripMenuItem,
            this.searchForSuspendedBowlersToolStripMenuItem,
            this.toolStripSeparator9,
            this.deleteAveragesToolStripMenuItem,
            this.toolStripSeparator10,
            this.importToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.toolStripSeparator11,
            this.rebuildDatabaseToolStripMenuItem,
            this.fixBrokenMergerToolStripMenuItem,
            this.transferConfirmationsToolStripMenuItem,
            this.unlockAppToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // sendReceiveDataToolStripMenuItem
            // 
            this.sendReceiveDataToolStripMenuItem.Name = "sendReceiveDataToolStripMenuItem";
            this.sendReceiveDataToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.sendReceiveDataToolStripMenuItem.Text = "Send/Receive Data";
            this.sendReceiveDataToolStripMenuItem.Click += new System.EventHandler(this.sendReceiveDataToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(229, 6);
            // 
            // orderSuppliesOnlineToolStripMenuItem
            // 
            this.orderSuppliesOnlineToolStripMenuItem.Name = "orderSuppliesOnlineToolStripMenuItem";
            this.orderSuppliesOnlineToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.orderSuppliesOnlineToolStripMenuItem.Text = "Order Supplies Online";
            this.orderSuppliesOnlineToolStripMenuItem.Click += new System.EventHandler(this.orderSuppliesOnlineToolStripMenuItem_Click);
            // 
            // findAMemberToolStripMenuItem
            // 
            this.findAMemberToolStripMenuItem.Name = "findAMemberToolStripMenuItem";
            this.findAMemberToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.findAMemberToolStripMenuItem.Text = "Find a Member";
            this.findAMemberToolStripMenuItem.Click += new System.EventHandler(this.findAMemberToolStripMenuItem_Click);
            // 
            // mailingGroupsToolStripMenuItem
            // 
            this.mailingGroupsToolStripMenuItem.Name = "mailingGroupsToolStripMenuItem";
            this.mailingGroupsToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.mailingGroupsToolStripMenuItem.Text = "Mailing Groups";
            this.mailingGroupsToolStripMenuItem.Visible = false;
            this.mailingGroupsToolStripMenuItem.Click += new System.EventHandler(this.mailingGroupsToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(229, 6);
            // 
            // startNewSeasonToolStripMenuItem
            // 
            this.startNewSeasonToolStripMenuItem.Name = "startNewSeasonToolStripMenuItem";
            this.startNewSeasonToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.startNewSeasonToolStripMenuItem.Text = "Start New Season";
            this.startNewSeasonToolStripMenuItem.Click += new System.EventHandler(this.startNewSeasonToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(229, 6);
            // 
            // convertToProperCaseToolStripMenuItem
            // 
            this.convertToProperCaseToolStripMenuItem.Name = "convertToProperCaseToolStripMenuItem";
            this.convertToProperCaseToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.convertToProperCaseToolStripMenuItem.Text = "Convert to Proper Case";
            this.convertToProperCaseToolStripMenuItem.Click += new System.EventHandler(this.convertToProperCaseToolStripMenuItem_Click);
            // 
            // standardizeAllAddressesToolStripMenuItem
            // 
            this.standardizeAllAddressesToolStripMenuItem.Name = "standardizeAllAddressesToolStripMenuItem";
            this.standardizeAllAddressesToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.standardizeAllAddressesToolStripMenuItem.Text = "Standardize All Addresses";
            this.standardizeAllAddressesToolStripMenuItem.Click += new System.EventHandler(this.standardizeAllAddressesToolStripMenuItem_Click);
            // 
            // changeAreaCodesToolStripMenuItem
            // 
            this.changeAreaCodesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currentPhoneNumbersToolStripMenuItem,
            this.defaultAreaCodesToolStripMenuItem});
            this.changeAreaCodesToolStripMenuItem.Enabled = false;
            this.changeAreaCodesToolStripMenuItem.Name = "changeAreaCodesToolStripMenuItem";
            this.changeAreaCodesToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.changeAreaCodesToolStripMenuItem.Text = "Change Area Codes";
            this.changeAreaCodesToolStripMenuItem.Visible = false;
            // 
            // currentPhoneNumbersToolStripMenuItem
            // 
            this.currentPhoneNumbersToolStripMenuItem.Name = "currentPhoneNumbersToolStripMenuItem";
            this.currentPhoneNumbersToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.currentPhoneNumbersToolStripMenuItem.Text = "Current Phone Numbers";
            // 
            // defaultAreaCodesToolStripMenuItem
            // 
            this.defaultAreaCodesToolStripMenuItem.Name = "defaultAreaCodesToolStripMenuItem";
            this.defaultAreaCodesToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.defaultAreaCodesToolStripMenuItem.Text = "Default Area Codes";
            // 
            // removeDuplicateBowlersToolStripMenuItem
            // 
            this.removeDuplicateBowlersToolStripMenuItem.Name = "removeDuplicateBowlersToolStripMenuItem";
            this.removeDuplicateBowlersToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.removeDuplicateBowlersToolStripMenuItem.Text = "Remove Duplicate Bowlers";
            this.removeDuplicateBowlersToolStripMenuItem.Click += new System.EventHandler(this.removeDuplicateBowlersToolStripMenuItem_Click);
            // 
            // searchForSuspendedBowlersToolStripMenuItem
            // 
            this.searchForSuspendedBowlersToolStripMenuItem.Name = "searchForSuspendedBowlersToolStripMenuItem";
            this.searchForSuspendedBowlersToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.searchForSuspendedBowlersToolStripMenuItem.Text = "Search for Suspended Bowlers";
            this.searchForSuspendedBowlersToolStripMenuItem.Click += new System.EventHandler(this.searchForSuspendedBowlersToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(229, 6);
            // 
            // deleteAveragesToolStripMenuItem
            // 
            this.deleteAveragesToolStripMenuItem.Name = "deleteAveragesToolStripMenuItem";
            this.deleteAveragesToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.deleteAveragesToolStripMenuItem.Text = "Delete Averages";
            this.deleteAveragesToolStripMenuItem.Click += new System.EventHandler(this.deleteAveragesToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(229, 6);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leagueToolStripMenuItem1,
            this.wInLABSTournamentToolStripMenuItem,
            this.importMergingAssociationToolStripMenuItem,
            this.associationPeopleToolStripMenuItem,
            this.charteredAssociationsToolStripMenuItem});
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.importToolStripMenuItem.Text = "Import";
            // 
            // leagueToolStripMenuItem1
            // 
            this.leagueToolStripMenuItem1.Name = "leagueToolStripMenuItem1";
            this.leagueToolStripMenuItem1.Size = new System.Drawing.Size(195, 22);
            this.leagueToolStripMenuItem1.Text = "League";
            this.leagueToolStripMenuItem1.Visible = false;
            this.leagueToolStripMenuItem1.Click += new System.EventHandler(this.leagueToolStripMenuItem1_Click);
            // 
            // wInLABSTournamentToolStripMenuItem
            // 
            this.wInLABSTournamentToolStripMenuItem.Name = "wInLABSTournamentToolStripMenuItem";
            this.wInLABSTournamentToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.wInLABSTournamentToolStripMenuItem.Text = "WinLABS Tournament";
            this.wInLABSTournamentToolStripMenuItem.Click += new System.EventHandler(this.wInLABSTournamentToolStripMenuItem_Click);
            // 
            // importMergingAssociationToolStripMenuItem
            // 
            this.importMergingAssociationToolStripMenuItem.Name = "importMergingAssociationToolStripMenuItem";
            this.importMergingAssociationToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.importMergingAssociationToolStripMenuItem.Text = "Merging Association";
            this.importMergingAssociationToolStripMenuItem.Click += new System.EventHandler(this.importMergingAssociationToolStripMenuItem_Click);
            // 
            // associationPeopleToolStripMenuItem
            // 
            this.associationPeopleToolStripMenuItem.Name = "associationPeopleToolStripMenuItem";
            this.associationPeopleToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.associationPeopleToolStripMenuItem.Text = "Association People";
            this.associationPeopleToolStripMenuItem.Click += new System.EventHandler(this.associationPeopleToolStripMenuItem_Click);
            // 
            // charteredAssociationsToolStripMenuItem
            // 
            this.charteredAssociationsToolStripMenuItem.Name = "charteredAssociationsToolStripMenuItem";
            this.charteredAssociationsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.charteredAssociationsToolStripMenuItem.Text = "Chartered Associations";
            this.charteredAssociationsToolStripMenuItem.Visible = false;
            this.charteredAssociationsToolStripMenuItem.Click += new System.EventHandler(this.charteredAssociationsToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.winLABSTournamentToolStripMenuItem1,
            this.mergingAssociationToolStripMenuItem1});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.exportToolStripMenuItem.Text = "Export";
            // 
            // winLABSTournamentToolStripMenuItem1
            // 
            this.winLABSTournamentToolStripMenuItem1.Name = "winLABSTournamentToolStripMenuItem1";
            this.winLABSTournamentToolStripMenuItem1.Size = new System.Drawing.Size(190, 22);
            this.winLABSTournamentToolStripMenuItem1.Text = "WinLABS Tournament";
            this.winLABSTournamentToolStripMenuItem1.Click += new System.EventHandler(this.winLABSTournamentToolStripMenuItem1_Click);
            // 
            // mergingAssociationToolStripMenuItem1
            // 
            this.mergingAssociationToolStripMenuItem1.Name = "mergingAssociationToolStripMenuItem1";
            this.mergingAssociationToolStripMenuItem1.Size = new System.Drawing.Size(190, 22);
            this.mergingAssociationToolStripMenuItem1.Text = "Merging Association";
            this.mergingAssociationToolStripMenuItem1.Click += new System.EventHandler(this.exportMergingAssociationToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(229, 6);
            // 
            // rebuildDatabaseToolStripMenuItem
            // 
            this.rebuildDatabaseToolStripMenuItem.Enabled = false;
            this.rebuildDatabaseToolStripMenuItem.Name = "rebuildDatabaseToolStripMenuItem";
            this.rebuildDatabaseToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.rebuildDatabaseToolStripMenuItem.Text = "Rebuild Database";
            this.rebuildDatabaseToolStripMenuItem.Visible = false;
            this.rebuildDatabaseToolStripMenuItem.Click += new System.EventHandler(this.rebuildDatabaseToolStripMenuItem_Click);
            // 
            // fixBrokenMergerToolStripMenuItem
            // 
            this.fixBrokenMergerToolStripMenuItem.Name = "fixBrokenMergerToolStripMenuItem";
            this.fixBrokenMergerToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.fixBrokenMergerToolStripMenuItem.Text = "Fix Broken Merger";
            this.fixBrokenMergerToolStripMenuItem.Visible = false;
            this.fixBrokenMergerToolStripMenuItem.Click += new System.EventHandler(this.fixBrokenMergerToolStripMenuItem_Click);
            // 
            // transferConfirmationsToolStripMenuItem
            // 
            this.transferConfirmationsToolStripMenuItem.Enabled = false;
            this.transferConfirmationsToolStripMenuItem.Name = "transferConfirmationsToolStripMenuItem";
            this.transferConfirmationsToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.transferConfirmationsToolStripMenuItem.Text = "Transfer Confirmations";
            this.transferConfirmationsToolStripMenuItem.Visible = false;
            // 
            // unlockAppToolStripMenuItem
            // 
            this.unlockAppToolStripMenuItem.Name = "unlockAppToolStripMenuItem";
            this.unlockAppToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.unlockAppToolStripMenuItem.Text = "Unlock App";
            this.unlockAppToolStripMenuItem.Click += new System.EventHandler(this.unlockAppToolStripMenuItem_Click);
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.achievementsToolStripMenuItem,
            this.awardsToolStripMenuItem1,
            this.membershipProductsToolStripMenuItem,
            this.zipCodesToolStripMenuItem,
            this.toolStripSeparator12,
            this.optionsToolStripMenuItem});
            this.setupToolStripMenuItem.Enabled = false;
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.setupToolStripMenuItem.Text = "Setup";
            // 
            // achievementsToolStripMenuItem
            // 
            this.achievementsToolStripMenuItem.Name = "achievementsToolStripMenuItem";
            this.achievementsToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.achievementsToolStripMenuItem.Text = "Achievements";
            this.achievementsToolStripMenuItem.Click += new System.EventHandler(this.achievementsToolStripMenuItem_Click);
            // 
            // awardsToolStripMenuItem1
            // 
            this.awardsToolStripMenuItem1.Name = "awardsToolStripMenuItem1";
            this.awardsToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.awardsToolStripMenuItem1.Text = "Awards";
            this.awardsToolStripMenuItem1.Click += new System.EventHandler(this.awardsToolStripMenuItem1_Click);
            // 
            // membershipProductsToolStripMenuItem
            // 
            this.membershipProductsToolStripMenuItem.Name = "membershipProductsToolStripMenuItem";
            this.membershipProductsToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.membershipProductsToolStripMenuItem.Text = "Membership Products";
            this.membershipProductsToolStripMenuItem.Click += new System.EventHandler(this.membershipProductsToolStripMenuItem_Click);
            // 
            // zipCodesToolStripMenuItem
            // 
            this.zipCodesToolStripMenuItem.Name = "zipCodesToolStripMenuItem";
            this.zipCodesToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.zipCodesToolStripMenuItem.Text = "Zip Codes";
            this.zipCodesToolStripMenuItem.Click += new System.EventHandler(this.zipCodesToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(188, 6);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeToolStripMenuItem,
            this.tileToolStripMenuItem,
            this.tileVerticalToolStripMenuItem});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.windowToolStripMenuItem.Text = "Window";
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.cascadeToolStripMenuItem.Text = "Cascade";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.cascadeToolStripMenuItem_Click);
            // 
            // tileToolStripMenuItem
            // 
            this.tileToolStripMenuItem.Name = "tileToolStripMenuItem";
            this.tileToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.tileToolStripMenuItem.Text = "Tile Horizonal";
            this.tileToolStripMenuItem.Click += new System.EventHandler(this.tileToolStripMenuItem_Click);
            // 
            // tileVerticalToolStripMenuItem
            // 
            this.tileVerticalToolStripMenuItem.Name = "tileVerticalToolStripMenuItem";
            this.tileVerticalToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.tileVerticalToolStripMenuItem.Text = "Tile Vertical";
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.tileVerticalToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.teamViewerToolStripMenuItem,
            this.emailTheHelpDeskToolStripMenuItem,
            this.enableLoggingToolStripMenuItem,
            this.networkAdminToolStripMenuItem,
            this.toolStripSeparator13,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(176, 6);
            // 
            // teamViewerToolStripMenuItem
            // 
            this.teamViewerToolStripMenuItem.Name = "teamViewerToolStripMenuItem";
            this.teamViewerToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.teamViewerToolStripMenuItem.Text = "TeamViewer";
            this.teamViewerToolStripMenuItem.Click += new System.EventHandler(this.teamViewerToolStripMenuItem_Click);
            // 
            // emailTheHelpDeskToolStripMenuItem
            // 
            this.emailTheHelpDeskToolStripMenuItem.Name = "emailTheHelpDeskToolStripMenuItem";
            this.emailTheHelpDeskToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.emailTheHelpDeskToolStripMenuItem.Text = "Email the Help Desk";
            this.emailTheHelpDeskToolStripMenuItem.Click += new System.EventHandler(this.emailTheHelpDeskToolStripMenuItem_Click);
            // 
            // enableLoggingToolStripMenuItem
            // 
            this.enableLoggingToolStripMenuItem.CheckOnClick = true;
            this.enableLoggingToolStripMenuItem.Name = "enableLoggingToolStripMenuItem";
            this.enableLoggingToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.enableLoggingToolStripMenuItem.Text = "Enable Logging";
            this.enableLoggingToolStripMenuItem.Click += new System.EventHandler(this.enableLoggingToolStripMenuItem_Click);
            // 
            // networkAdminToolStripMenuItem
            // 
            this.networkAdminToolStripMenuItem.Name = "networkAdminToolStripMenuItem";
            this.networkAdminToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.networkAdminToolStripMenuItem.Text = "Network Admin";
            this.networkAdminToolStripMenuItem.Click += new System.EventHandler(this.networkAdminToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(176, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(253, 81);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(4, 599);
            this.splitter1.TabIndex = 15;
            this.splitter1.TabStop = false;
            this.splitter1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitter1_SplitterMoved);
            // 
            // LoadingWindowPanel
            // 
            this.LoadingWindowPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.LoadingWindowPanel.Location = new System.Drawing.Point(819, 300);
            this.LoadingWindowPanel.Name = "LoadingWindowPanel";
            this.LoadingWindowPanel.Size = new System.Drawing.Size(144, 134);
            this.LoadingWindowPanel.TabIndex = 17;
            this.LoadingWindowPanel.TabStop = false;
            this.LoadingWindowPanel.Visible = false;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1148, 680);
            this.Controls.Add(this.LoadingWindowPanel);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.vNavPaneMain);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WinLABS";
            this.Title = "WinLABS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_KeyDown);
            this.Resize += new System.EventHandler(this.Main_Resize);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LoadingWindowPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        bool IBaseView.Modal => Modal;

        int IBaseView.Height
        {
            get => this.Height;
            set => this.Height = value;
        }

        int IBaseView.Width
        {
            get => this.Width;
            set => this.Width = value;
        }

        event EventHandler IBaseView.Closed
        {
            add
            {
                this.Closed += value;
            }

            remove
            {
                this.Closed -= value;
            }
        }
    }
}
