/*
 * Runs a three-page wizard for absentee bowler, substitute bowler and other events taken, and acts
 * as the view its presenter drives. The constructor builds the designer layout, records the tab
 * page names and then gets the presenter from ServiceLocator. Load, tab changes and Finish are
 * passed to that presenter. Back and Next move between pages locally by comparing the selected
 * page's Name. Each child view property finds the user control on its page by interface, so the
 * presenter can reach each page's own view.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    public partial class SubstituteBowlerWizard : BaseForm, ISubstituteBowlerWizardView, ITabSelectionView
    {

        private readonly SubstituteBowlerWizardPresenter _presenter;

        /// <summary>
        /// Reads the page's Name, not its caption Text, because the Tab* name properties hold Name
        /// values.
        /// </summary>
        public string SelectedTabName => tabControlSubstituteBowler.SelectedTab.Name;
        public string TabAbsenteeBowler { get; set; }
        public string TabSubstituteBowler { get; set; }
        public string TabOtherEventTaken { get; set; }

        public long? SelectedParticipantId { get; set; }
        public long SelectedSessionId { get; set; }
        public long SubstituteRosterBowlerId { get; set; }

        public EventHandler<IdNameEventArgs> ItemChanged { get; set; }

        public SubstituteBowlerWizard()
        {
            InitializeComponent();
            // These strings must match the Name values set in InitializeComponent. Back, Next,
            // SetTabEnabled and the child view lookups all look pages up by them, so renaming a
            // page in the designer alone breaks navigation.
            TabAbsenteeBowler = "tabAbsenteeBowler";
            TabSubstituteBowler = "tabSubstituteBowler";
            TabOtherEventTaken = "tabOtherEventsTaken";
            tabPages = tabControlSubstituteBowler.TabPages;
            // Passing this hands the presenter its view. It comes after the layout and tab names
            // are in place.
            _presenter = ServiceLocator.GetPresenter<SubstituteBowlerWizardPresenter>(this);
        }

        public void SetTabEnabled(string tabName, bool enabled)
        {
            // The TabPages string indexer returns null when no page has that name, so an unknown
            // name is ignored.
            if (tabControlSubstituteBowler.TabPages[tabName] != null) tabControlSubstituteBowler.TabPages[tabName].Enabled = enabled;
        }

        public void SelectTab(string tabName)
        {
            // Changing the selection raises SelectedIndexChanged, so navigating this way also runs
            // the presenter's SwitchTabs.
            tabControlSubstituteBowler.SelectTab(tabName);
        }

        public IOtherEventsTakenView OtherEventsTakenView
        {
            get
            {
                // Returns the first control on the page that implements the interface, or null if
                // there is none. The setter discards any value.
                foreach (var view in tabControlSubstituteBowler.TabPages[TabOtherEventTaken].Controls)
                {
                    IOtherEventsTakenView otherEventsTakenView = view as IOtherEventsTakenView;
                    if (otherEventsTakenView != null) return otherEventsTakenView;
                }
                return null;
            }
            set { }
        }

        public IAbsenteeBowlerView AbsenteeBowlerView
        {
            get
            {
                // Same lookup as above, on the absentee page.
                foreach (var view in tabControlSubstituteBowler.TabPages[TabAbsenteeBowler].Controls)
                {
                    IAbsenteeBowlerView bowlerView = view as IAbsenteeBowlerView;
                    if (bowlerView != null) return bowlerView;
                }
                return null;
            }
            set { }
        }

        public ISubstituteBowlerView SubstituteBowlerView
        {
            get
            {
                // Same lookup as above, on the substitute page.
                foreach (var view in tabControlSubstituteBowler.TabPages[TabSubstituteBowler].Controls)
                {
                    ISubstituteBowlerView bowlerView = view as ISubstituteBowlerView;
                    if (bowlerView != null) return bowlerView;
                }
                return null;
            }
            set { }
        }

        private TabControl.TabPageCollection tabPages { get; set; }

        public short FirstSubGameBowled { get; set; }

        public short FirstSubFrameBowled { get; set; }

        public short FirstSubGameScore { get; set; }

        public TrnEvent FirstEvent { get; set; }

        private void SubstituteBowlerWizard_Load(object sender, EventArgs e)
        {
            _presenter.Load();
        }

        private void tabControlSubstituteBowler_SelectedIndexChanged(object sender, EventArgs e)
        {
            _presenter.SwitchTabs();
        }

        public void DisableBackButton()
        {
            buttonBack.Enabled = false;
        }

        public void EnableBackButton()
        {
            buttonBack.Enabled = true;
        }

        public void DisableNextButton()
        {
            buttonNext.Enabled = false;
        }

        public void EnableNextButton()
        {
            buttonNext.Enabled = true;
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            // Back on the first page does nothing.
            if (SelectedTabName == TabAbsenteeBowler)
            {
                return;
            }
            else if (SelectedTabName == TabSubstituteBowler)
            {
                SelectTab(TabAbsenteeBowler);
                // The first page has no earlier page, so Back is turned off once it is reached.
                buttonBack.Enabled = false;
            }
            else if (SelectedTabName == TabOtherEventTaken)
            {
                SelectTab(TabSubstituteBowler);
            }
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Next on the last page falls through with no action. Completing the wizard goes
            // through Finish.
            if (SelectedTabName == TabAbsenteeBowler)
            {
                SelectTab(TabSubstituteBowler);
            }
            else if (SelectedTabName == TabSubstituteBowler)
            {
                SelectTab(TabOtherEventTaken);
            }
            else if (SelectedTabName == TabOtherEventTaken)
            {
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without calling the presenter, so nothing is finished or saved from here.
            this.Close();
        }

        private void buttonFinish_Click(object sender, EventArgs e)
        {
            // All completion work goes to the presenter.
            _presenter.Finish();
        }
    }
}
