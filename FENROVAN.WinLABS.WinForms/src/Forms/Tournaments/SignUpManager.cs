/*
 * Runs a tabbed tournament sign-up form that serves as the view for a presenter obtained from the
 * ServiceLocator. The presenter works the form through its public members: the three fixed
 * General, Roster and Register controls, tab selection and enabling, and CreateEventTabs, which
 * appends one tab per event at runtime. Leaving a tab, or closing the form, first saves or
 * validates the General or Roster tab and cancels the move if that fails. Every child control
 * raises OnRegisterTotalChanged into one shared handler, which asks the presenter for the entry
 * fee total and rewrites the Register tab caption with it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using System.Linq;
using FENROVAN.WinLABS.WinForms.UserControls.Tournaments;
using FENROVAN.WinLABS.WinForms.UserControls;

namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{ 
    public partial class SignUpManager : BaseForm, ISignUpManagerView
    {
        /// <summary>
        /// Caption prefix for the Register tab; the currency-formatted total entry fee is appended
        /// after it.
        /// </summary>
        private static readonly string Register = "Register: ";
        private readonly SignUpManagerPresenter _presenter;

        public long SessionId { get; set; }
        public long EntryId { get; set; }
        public bool IsCancel { get; set; }
        public string DefaultSelectedTab { get; set; }
        /// <summary>
        /// Deselecting and FormClosing compare this against TabGeneral and TabRoster to decide
        /// which view to save.
        /// </summary>
        public string SelectedTabName { get { return tabControlSignUp.SelectedTab.Name; } }

        /// <summary>
        /// Names of the designer tab pages, used as keys for TabPages lookups; the empty setters
        /// ignore any assigned value, so the keys cannot change.
        /// </summary>
        public string TabGeneral { get { return "tabGeneral"; } set { } }
        public string TabRoster { get { return "tabRoster"; } set { } }
        public string TabRegister { get { return "tabRegister"; } set { } }

        /// <summary>
        /// Set to true only at the end of a CreateEventTabs call whose event list was not empty.
        /// </summary>
        public bool HasDynamicTabsLoaded { get; set; }

        public EventHandler<IdEventArgs> ItemSaved { get; set; }

        public SignUpManager()
        {
            InitializeComponent();

            //Prevent autoscrolling form from wrongly resizing the controls.
            //(last 2 lines) http://msdn.microsoft.com/en-us/library/system.windows.forms.control.autoscroll.aspx
            tabControlSignUp.IsBindingErrorsClearedOnTabSwitch = true;
            IsAutoSave = true;
            //Don't Auto Save the Form because we want to save data manually.
            ShouldNotAutoSave = true;
            // Runs after InitializeComponent, so the child controls exposed through GeneralView,
            // RosterView and RegisterView already exist when the presenter receives this form.
            _presenter = ServiceLocator.GetPresenter<SignUpManagerPresenter>(this);

            //enable form autoscrolling
            this.AutoScroll = true;
            // Close to the designer client size of 899 by 654, so scrollbars appear once the
            // window gets smaller than the tab content.
            this.AutoScrollMinSize = new Size(890, 650);

            // The three fixed controls share one handler; each is expected to pass a session id as
            // the sender, not itself.
            tournamentSignUpGeneralControl1.OnRegisterTotalChanged += UpdateRegisterTabCtrl;
            tournamentSignUpRosterControl1.OnRegisterTotalChanged += UpdateRegisterTabCtrl;
            tournamentSignUpRegisterControl1.OnRegisterTotalChanged += UpdateRegisterTabCtrl;
        }

        public ISignUpGeneralView GeneralView
        {
            get { return tournamentSignUpGeneralControl1; }
        }

        public ISignUpRosterView RosterView
        {
            get { return tournamentSignUpRosterControl1; }
        }

        public ISignUpRegisterView RegisterView
        {
            get { return tournamentSignUpRegisterControl1; }
        }

        public void CreateEventTabs(List<TrnEvent> eventList)
        {
            
            // An empty list adds no tabs and leaves HasDynamicTabsLoaded unchanged.
            if (!eventList.Any()) return;

            // Tabs are appended in this order: by event Type, then larger teams first within each
            // type.
            eventList = eventList.OrderBy(x => x.Type).ThenByDescending(x => x.PlayersPerTeam).ToList();

            foreach (var evnt in eventList)
            {
                // A virtual event always gets the all-events control, whatever its PlayersPerTeam.
                if (evnt.Type == EventTypes.EventVirtual.Code)
                {
                    var tabPageDynamicAllEvents = new TabPage();
                    // The event name becomes the tab key, which ReloadTabConrtrolByTabName later
                    // uses to find this page.
                    tabPageDynamicAllEvents.Name = evnt.Name;
                    tabPageDynamicAllEvents.Text = evnt.Name;

                    var ctrlAllEvents = new TournamentSignUpAllEventsControl();
                    ctrlAllEvents.OnRegisterTotalChanged += UpdateRegisterTabCtrl;
                    ctrlAllEvents.Dock = DockStyle.Fill;
                    ctrlAllEvents.EventId = evnt.Id;
                    tabPageDynamicAllEvents.Controls.Add(ctrlAllEvents);
                    ShowTabPage(tabPageDynamicAllEvents);
                }
                else if (evnt.PlayersPerTeam == 1 && evnt.PlayersPerTeam != null)
                {
                    var tabPageDynamicSingles = new TabPage();
                    tabPageDynamicSingles.Name = evnt.Name;
                    tabPageDynamicSingles.Text = evnt.Name;

                    var ctrlSingles = new TournamentSignUpSinglesControl();
                    ctrlSingles.OnRegisterTotalChanged += UpdateRegisterTabCtrl;
                    ctrlSingles.Dock = DockStyle.Fill;
                    ctrlSingles.EventId = evnt.Id;                    
                    tabPageDynamicSingles.Controls.Add(ctrlSingles);
                    ShowTabPage(tabPageDynamicSingles);
                }
                else if (evnt.PlayersPerTeam == 2 && evnt.PlayersPerTeam != null)
                {
                    var tabPageDynamicDoubles = new TabPage();
                    tabPageDynamicDoubles.Name = evnt.Name;
                    tabPageDynamicDoubles.Text = evnt.Name;

                    var ctrlDoubles = new TournamentSignUpDoublesControl();
                    ctrlDoubles.OnRegisterTotalChanged += UpdateRegisterTabCtrl;
                    ctrlDoubles.Dock = DockStyle.Fill;
                    ctrlDoubles.EventId = evnt.Id;
                    tabPageDynamicDoubles.Controls.Add(ctrlDoubles);
                    ShowTabPage(tabPageDynamicDoubles);
                }
                else if (evnt.PlayersPerTeam >= 2 && evnt.PlayersPerTeam != null)
                {
                    var tabPageDynamicTeam = new TabPage();
                    tabPageDynamicTeam.Name = evnt.Name;
                    tabPageDynamicTeam.Text = evnt.Name;

                    var ctrlTeam = new TournamentSignUpTeamControl();
                    ctrlTeam.OnRegisterTotalChanged += UpdateRegisterTabCtrl;
                    ctrlTeam.Dock = DockStyle.Fill;
                    ctrlTeam.EventId = evnt.Id;
                    tabPageDynamicTeam.Controls.Add(ctrlTeam);
                    ShowTabPage(tabPageDynamicTeam);
                }
            }

            // Set even when some events matched no branch and got no tab.
            HasDynamicTabsLoaded = true;
        }

        /// <summary>
        /// Displays Register tab page for selected entry.
        /// </summary>
        /// <param name="eventList"></param>
        /// <param name="ttlEntryFee"></param>
        public void DisplayTabsForSelectedEntry(List<TrnEvent> eventList, decimal ttlEntryFee)
        {
            //Hide and show the register tab page so it is placed after the event tabs.
            int registerTabIndex = tabControlSignUp.TabPages.IndexOfKey(TabRegister);

            //Hide/Show
            var registerTabPage = tabControlSignUp.TabPages[registerTabIndex];
            // Removing and then re-adding moves the Register page to the end, because ShowTabPage
            // appends, so it follows any event tabs.
            HideTabPage(registerTabPage);
            ShowTabPage(registerTabPage);

            //Set Titles
            registerTabPage.Text = Register + string.Format("{0:C}", ttlEntryFee);

            // After the tabs are rearranged, the General tab is selected.
            int generalTabIndex = tabControlSignUp.TabPages.IndexOfKey(TabGeneral);
            tabControlSignUp.SelectedTab = tabControlSignUp.TabPages[generalTabIndex];
        }

        private void HideTabPage(TabPage tp)
        {
            if (tabControlSignUp.TabPages.Contains(tp))
            {
                tabControlSignUp.TabPages.Remove(tp);
            }
        }

        private void ShowTabPage(TabPage tp)
        {
            // Using the current count as the index makes the insert an append; a page already
            // present keeps its position.
            int pageIndex = tabControlSignUp.TabPages.Count;
            if (tabControlSignUp.TabPages.Contains(tp))
            {
                return;
            }
            InsertTabPage(tp, pageIndex);
        }

        private void InsertTabPage(TabPage tabpage, int index)
        {
            // Inserting at TabCount is allowed and means appending; anything outside 0 to TabCount
            // throws.
            if ((index < 0) || (index > tabControlSignUp.TabCount))
                throw new ArgumentException("Index out of Range.");
            tabControlSignUp.TabPages.Insert(index, tabpage);
        }

        private void SignUpManager_Load(object sender, EventArgs e)
        {
            // Loading the form hands control to the presenter.
            _presenter.Load();
        }

        public void SetTabEnabled(string tabName, bool enabled)
        {
            // Looks the page up by its Name key, for example TabRoster.
            tabControlSignUp.TabPages[tabName].Enabled = enabled;
        }

        public void SelectTab(string tabName)
        {
            tabControlSignUp.SelectTab(tabName);
        }

        private void UpdateRegisterTabCtrl(object sender, EventArgs e)
        {
            // The sender carries a numeric session id and is converted through double, so a boxed
            // 12 becomes 12.0 and then 12.
            long sessionId = (long)Convert.ToDouble(sender);
            // The total is fetched again from the presenter on every change instead of being
            // adjusted locally, for example "Register: $45.50" for 45.5 under a US culture.
            decimal total = _presenter.GetTotalEntryFee(sessionId);
            int registerTabIndex = tabControlSignUp.TabPages.IndexOfKey(TabRegister);
            tabControlSignUp.TabPages[registerTabIndex].Text = Register + total.ToString("c");
        }

        /// <summary>
        /// Reloads the tab contol by tab name.
        /// </summary>
        /// <param name="tabName">Name of the tab.</param>
        public void ReloadTabConrtrolByTabName(string tabName)
        {
            // Only the first child of the named page is inspected. It is matched against the four
            // event control types and reloaded with the form's EntryId; any other control, such as
            // those on the fixed tabs, is left alone.
            if (tabControlSignUp.TabPages[tabName] != null && tabControlSignUp.TabPages[tabName].Controls.Count > 0)
            {
                Control c = tabControlSignUp.TabPages[tabName].Controls[0];

                var ctrlDoubles = c as TournamentSignUpDoublesControl;
                if ((ctrlDoubles != null))
                {
                    ctrlDoubles.Reload(EntryId);
                    // Only the doubles control also takes focus after reloading.
                    ctrlDoubles.Focus();
                    return;
                }

                var ctrlTeam = c as TournamentSignUpTeamControl;
                if ((ctrlTeam != null))
                {
                    ctrlTeam.Reload(EntryId);
                    return;
                }

                var ctrlSingles = c as TournamentSignUpSinglesControl;
                if ((ctrlSingles != null))
                {
                    ctrlSingles.Reload(EntryId);
                    return;
                }

                var ctrlAllEvents = c as TournamentSignUpAllEventsControl;
                if ((ctrlAllEvents != null))
                {
                    ctrlAllEvents.Reload(EntryId);
                    return;
                }
            }
        }

        /// <summary>
        /// Runs only after Deselecting allowed the switch, so the presenter sees the newly selected
        /// tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _presenter.SwitchTabs();
        }

        /// <summary>
        /// Returns the first child control of the requested type on the named page, or null when
        /// none matches.
        /// </summary>
        protected TControlType GetTabControl<TControlType>(string tabName) where TControlType : BaseControl
        {
            foreach (Control c in tabControlSignUp.TabPages[tabName].Controls)
            {
                var ctrl = c as TControlType;
                if (ctrl != null)
                    return ctrl;
            }

            return default(TControlType);
        }

        private void tabControlSignUp_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Leaving General is blocked while its save fails.
            if (SelectedTabName == TabGeneral)
            {
                if (!GeneralView.Save())
                {
                    e.Cancel = true;
                }
            }
            else if (SelectedTabName == TabRoster)
            {
                //a person is not saved (selected for edit)
                //Should not lose the data in this case
                if (!RosterView.PersonDetailView.IsEnabledForEditing)
                    return;

                // Leaving Roster during an edit requires a valid person and no unsaved
                // participant. Only then is the roster saved and virtual event participation
                // synchronized with it.
                if (!RosterView.ValidatePerson() || RosterView.UnSavedParticipant)
                {
                    e.Cancel = true;

                    return;
                }

                RosterView.Save();
                _presenter.SynchronizeRosterAndVirtualEventParticipation();
            }
        }

        private void SignUpManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // IsCancel is set outside this handler. If the user confirms, the form closes with no
            // save at all; if the user declines, the flag is reset so that a later close goes
            // through the save checks.
            if (IsCancel)
            {
                //If cancel was pressed during signup, preview warning regarding lost data.
                if (!AskYesNoQuestion("By pressing the Cancel button, you may lose data that was not saved! Do you wish to continue?"))
                {
                    IsCancel = false;
                    e.Cancel = true;
                    return;
                }
            }
            else if (SelectedTabName == TabGeneral)
            {
                // Closing is blocked while the General save fails, just as when leaving the tab.
                if (!GeneralView.Save())
                {
                    e.Cancel = true;
                }
            }
            else if (SelectedTabName == TabRoster)
            {
                //a person is not saved (selected for edit)
                //Should not lose the data in this case
                if (!RosterView.PersonDetailView.IsEnabledForEditing)
                    return;

                // Unlike the Deselecting handler, this saves before running the validation check;
                // synchronization follows only when validation passes and no participant is left
                // unsaved.
                RosterView.Save();

                if (!RosterView.ValidatePerson() || RosterView.UnSavedParticipant)
                {
                    e.Cancel = true;
                    return;
                }

                _presenter.SynchronizeRosterAndVirtualEventParticipation();
            }
        }
    }
}
