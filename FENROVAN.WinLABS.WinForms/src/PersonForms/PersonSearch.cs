/*
 * A people-search window built as a toolstrip above a padded panel that holds a
 * PersonSearchControl, with the form's view properties forwarded to that control. The constructor
 * gets a presenter from the ServiceLocator, gives the control a binding control over
 * bindingSource1, and routes the control's select and edit events back through the form. Toolbar
 * buttons call the presenter (add, delete, merge, memberships, averages, awards, roles) or build a
 * bowler profile report that goes to MainView. Activating the form sets the Main window titles and
 * then notifies the control, and deactivating it notifies the control again.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.WinForms.FormShortcuts;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Forms.Bowler;
using FENROVAN.WinLABS.WinForms.Properties;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.WinForms.UserControls;
using ReportingEnums = FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using PresenterEventArgs = FENROVAN.WinLabs.Presenters.EventArguments;

namespace FENROVAN.WinLABS.WinForms.PersonForms
{
    /// <summary>
    /// Search window for people that delegates actions to its presenter. Most view state is
    /// forwarded to the embedded PersonSearchControl rather than stored here.
    /// </summary>
    public class PersonSearch : BaseForm, IPersonSearchView, IBindingValidatingView<PersonSearchViewModel>, IShortcutForm, ISelectionForm
    {
        /// <summary>
        /// Set once in the constructor, with this form passed in. Every toolbar action except Print
        /// goes through it, and so does Edit when a row is chosen and no ItemSelected handler is
        /// set.
        /// </summary>
        private readonly PersonSearchParentPresenter _presenter;
        /// <summary>
        /// Created first in InitializeComponent and given to both BindingSources, so disposing it
        /// in Dispose also disposes them.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// This is a settable property, not an event, so assigning it replaces any earlier handler
        /// rather than adding to it.
        /// </summary>
        public EventHandler<PresenterEventArgs.IdNameEventArgs> ItemSelected { get; set; }

        /// <summary>
        /// Shows or hides the whole toolstrip at once. The constructor sets it to true.
        /// </summary>
        public bool IsToolStripVisible
        {
            get { return toolStripAssociationManager.Visible; }
            set { toolStripAssociationManager.Visible = value; }
        }
        /// <summary>
        /// Unlike the nearby flags, this value is stored on the form itself and is not passed to
        /// personSearchControl1.
        /// </summary>
        public bool IsMultiSelect { get; set; }
        /// <summary>
        /// Forwarded to the control, so the control decides what happens after a selection. The
        /// constructor sets it to true.
        /// </summary>
        public bool IsClosedOnSelection
        {
            get { return personSearchControl1.IsClosedOnSelection; }
            set { personSearchControl1.IsClosedOnSelection = value; }
        }
        public bool IsEditPersonVisible
        {
            get { return personSearchControl1.IsEditPersonVisible; }
            set { personSearchControl1.IsEditPersonVisible = value; }
        } 
        public bool IsSelectVisible
        {
            get { return personSearchControl1.IsSelectVisible; }
            set { personSearchControl1.IsSelectVisible = value; }
        }        
        public bool IsCloseVisible
        {
            get { return personSearchControl1.IsCloseVisible; }
            set { personSearchControl1.IsCloseVisible = value; }
        }
        /// <summary>
        /// Forwarded in the same way as the other visibility flags, with no copy kept on the form.
        /// </summary>
        public bool IsDeceasedAndOtherVisible
        {
            get => personSearchControl1.IsDeceasedAndOtherVisible;
            set => personSearchControl1.IsDeceasedAndOtherVisible = value;
        }

        /// <summary>
        /// The validating view belongs to the embedded control, so the form and the control always
        /// share the same instance.
        /// </summary>
        public FENROVAN.WinLabs.Presenters.Views.IValidatingView<PersonSearchViewModel> ValidatingView
        { 
            get { return personSearchControl1.ValidatingView; }
            set { personSearchControl1.ValidatingView = value; }
        }
        
        /// <summary>
        /// The constructor assigns a binding control here, so it ends up on personSearchControl1.
        /// ShowBowlerProfileReport later reads it back from the control.
        /// </summary>
        public FENROVAN.WinLabs.Presenters.Views.IBindingView<PersonSearchViewModel> BindingView
        { 
            get { return personSearchControl1.BindingView; }
            set { personSearchControl1.BindingView = value; }
        }

        /// <summary>
        /// Returns the embedded control rather than this form, which gives callers the inner view
        /// directly. It is read-only.
        /// </summary>
        public IPersonSearchView PersonSearchView
        {
            get { return personSearchControl1; }
        }

        /// <summary>
        /// The search fields live only in the control, so reading them returns what the control
        /// holds at that moment.
        /// </summary>
        public string LastName
        {
            get { return personSearchControl1.LastName; }
            set { personSearchControl1.LastName = value; }
        }

        public string FirstName
        {
            get { return personSearchControl1.FirstName; }
            set { personSearchControl1.FirstName = value; }
        }
        public string NationalId
        {
            get { return personSearchControl1.NationalId; }
            set { personSearchControl1.NationalId = value; }
        }
        /// <summary>
        /// Nullable, so a cleared birth date passes through as null in both directions.
        /// </summary>
        public DateTime? BirthDate
        {
            get { return personSearchControl1.BirthDate; }
            set { personSearchControl1.BirthDate = value; }
        }

        /// <summary>
        /// Stored on the form only and not forwarded to the control.
        /// </summary>
        public string OrderBy { get; set; }

        /// <summary>
        /// Created in the constructor with this form. The private setter means only this class can
        /// replace it.
        /// </summary>
        public ToolStripShortcutManager ToolStripShortcutManager { get; private set; }

        #region Ctors

        public PersonSearch()
        {
            // InitializeComponent must run first, because the BindingView setter and the toolbar
            // styling below forward to personSearchControl1 and the toolstrip items it creates.
            InitializeComponent();            
            _presenter = ServiceLocator.GetPresenter<PersonSearchParentPresenter>(this);
            // bindingSource1's DataSource is the PersonSearchViewModel type. The resulting binding
            // control goes through the BindingView setter and so reaches the control.
            BindingView = CreateBindingControl<PersonSearchViewModel>(bindingSource1);
            ToolStripShortcutManager = new ToolStripShortcutManager(this);
            // A selection goes through OnControlItemSelected, so an outside handler can take it
            // over. An edit request goes straight to the presenter.
            personSearchControl1.ItemSelected += OnControlItemSelected;
            personSearchControl1.ItemEditStarted += OnControlItemEditStarted;
            // These setters forward to the child control and the toolstrip, so they also need the
            // designer controls in place.
            IsClosedOnSelection = true;
            IsToolStripVisible = true;
            IsSelectVisible = true;
            // The toolbar starts in the style given by the main view's ShowToolbarTitles flag:
            // true gives 32px icons with text, false gives 16px icons only.
            ChangeToolbarTitles(MainView.ShowToolbarTitles);

            // The shortcut letters N, G and W match the underlined mnemonics in the button texts
            // "&New", "Avera&ges" and "A&wards".
            ToolStripShortcutManager.SubscribeToolStripButton(toolStripButtonNew, System.Windows.Forms.Keys.N);
            ToolStripShortcutManager.SubscribeToolStripButton(toolStripButtonAverages, System.Windows.Forms.Keys.G);
            ToolStripShortcutManager.SubscribeToolStripButton(toolStripButtonAwards, System.Windows.Forms.Keys.W);

        }

        private void OnControlItemSelected(object sender, PresenterEventArgs.IdNameEventArgs e)
        {
            // The handler is copied to a local so the null check and the call see the same
            // delegate. When no one has set ItemSelected, choosing a row opens the person for
            // editing instead.
            var onItemSelected = ItemSelected;
            if (onItemSelected != null)
                onItemSelected(sender, e);
            else
                _presenter.Edit();
        }
        #endregion Ctors

        #region Methods

        /// <summary>
        /// By default a search goes back to the first page; pass false to keep the current page.
        /// </summary>
        public void Search(bool moveToFirstPage = true)
        {
            // The paging choice is passed to the control, which runs the search.
            personSearchControl1.Search(moveToFirstPage);
        }

        public void ChangeToolbarTitles(bool bigIconAndText)
        {
            // The same flag drives both text and icon size, so titles always come with 32px icons
            // and the small 16px icons never show text.
            ChangeIconStyle(bigIconAndText, bigIconAndText);
        }

        /// <summary>
        /// Makes the same Activated call on the control as PersonSearch_Activated, but leaves the
        /// Main window titles unchanged.
        /// </summary>
        public void StoreSelection()
        {
            personSearchControl1.Activated();
        }
        #endregion Methods

        #region Events

        private void PersonSearch_Activated(object sender, EventArgs e)
        { 
            // This is a direct cast, so a non-null MdiParent that is not Main throws here. Outside
            // an MDI parent it is null, and the titles are skipped.
            var main = (Main)MdiParent;
            if (main != null)
            {
                // These fixed strings replace whatever title and subtitle the Main window showed
                // before this form was activated.
                main.Title = "Advanced Search";
                main.SubTitle = "People";
            }
            // The search control is told about activation after the main window titles are
            // updated.
            personSearchControl1.Activated();
        }

        /// <summary>
        /// Unlike a selection, an edit request ignores ItemSelected and always opens the
        /// presenter's edit.
        /// </summary>
        private void OnControlItemEditStarted(object sender, PresenterEventArgs.IdNameEventArgs e)
        {
            _presenter.Edit();
        }
        /// <summary>
        /// Wired to the form's Deactivate event in InitializeComponent.
        /// </summary>
        private void PersonSearch_Deactivated(object sender, EventArgs e)
        {
            // This pairs with the Activated call above, so the control sees every activate and
            // deactivate of the form.
            personSearchControl1.Deactivated();
        }

        /// <summary>
        /// The N shortcut registered in the constructor also reaches this button.
        /// </summary>
        private void toolStripButtonNew_Click(object sender, EventArgs e)
        {
            _presenter.Add();
        }

        /// <summary>
        /// No shortcut is registered for Delete, so it is reachable only by clicking.
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            _presenter.Delete();
        }

        /// <summary>
        /// Print goes to the report path instead of the presenter.
        /// </summary>
        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            ShowBowlerProfileReport();
        }

        /// <summary>
        /// Hands the memberships request to the presenter with no form argument, unlike the three
        /// handlers below.
        /// </summary>
        private void toolStripButtonMembership_Click(object sender, EventArgs e)
        {
            _presenter.ShowBolwerMemberships();
        }

        /// <summary>
        /// A new BowlerAverageHistorySearch instance is created on each click and passed to the
        /// presenter.
        /// </summary>
        private void toolStripButtonAverages_Click(object sender, EventArgs e)
        {
            var averageHistorySearch = new BowlerAverageHistorySearch();
            _presenter.ShowBowlerAverages(averageHistorySearch);
        }

        /// <summary>
        /// A new BowlerAchievementHistorySearch instance is created on each click. The W shortcut
        /// also reaches this button.
        /// </summary>
        private void toolStripButtonAwards_Click(object sender, EventArgs e)
        {
            var achievementHistorySearch = new BowlerAchievementHistorySearch();
            _presenter.ShowBowlerAchievements(achievementHistorySearch);
        }
        /// <summary>
        /// A new BowlerRole instance is created on each click and handed to the presenter.
        /// </summary>
        private void toolStripButtonRoles_Click(object sender, EventArgs e)
        {            
            var bowlerRole = new BowlerRole();        
            _presenter.ShowBolwerRoles(bowlerRole);
        }
        
        /// <summary>
        /// The merge button's text and tooltip call this action "Combine".
        /// </summary>
        private void toolStripMergeButton_Click(object sender, EventArgs e)
        {
            _presenter.Merge();
        }
        #endregion Events

        #region Windows Form Designer generated code

        /// <summary>
        /// Only seven buttons get new images here. New, Delete and Print keep the images set in
        /// InitializeComponent whatever size is chosen.
        /// </summary>
        private void ChangeIconStyle(bool showText, bool bigIcons)
        {
            if (bigIcons)
            {
                // Height is assigned outright in each branch before the text branch adds 15, so
                // repeated calls do not grow the strip. Big icons with text give 45 + 15 = 60;
                // small icons without text stay at 25.
                toolStripAssociationManager.Height = 45;
                // ImageScalingSize makes the strip draw every item image at 32x32, whatever the
                // source image size is.
                toolStripAssociationManager.ImageScalingSize = new System.Drawing.Size(32, 32);
                toolStripButtonAwards.Image = Resources.Award5_WF_32;
                toolStripButtonRoles.Image = Resources.Hat_04_32b;
                toolStripButtonMembership.Image = Resources.IdentityBowl_32;
                toolStripButtonAverages.Image = Resources.Average_32;
                toolStripButtonHelp.Image = Resources.Information32;
                toolStripMergeButton.Image = Resources.Merge32;
                toolStripButtonImport.Image = Resources.Import_32;
            }
            else
            {
                toolStripAssociationManager.Height = 25;
                // With 16x16 scaling, a larger source image is drawn scaled down to 16px.
                toolStripAssociationManager.ImageScalingSize = new System.Drawing.Size(16, 16);
                toolStripButtonAwards.Image = Resources.Award48;
                toolStripButtonRoles.Image = Resources.Hat_04_16b;
                toolStripButtonMembership.Image = Resources.IdentityBowl_16;
                toolStripButtonAverages.Image = Resources.Average_16;
                toolStripButtonHelp.Image = Resources.Information16;
                toolStripMergeButton.Image = Resources.Merge16;
                toolStripButtonImport.Image = Resources.Import_32;
            }

            if (showText)
            {
                //make room for text below icon
                toolStripAssociationManager.Height += 15;

                //Set image with text below it for all toolStrip items
                foreach (object item in toolStripAssociationManager.Items)
                {
                    // Only ToolStripButton items are restyled; any other kind of toolstrip item
                    // keeps its display style.
                    var button = item as System.Windows.Forms.ToolStripButton;
                    if (button != null)
                    {
                        button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
                    }
                }
            }
            else
            {
                //Set only image for all toolStrip items
                foreach (object item in toolStripAssociationManager.Items)
                {
                    var button = item as System.Windows.Forms.ToolStripButton;
                    if (button != null)
                    {
                        // Image-only style hides the button text. The underlined mnemonics are
                        // then not visible, but the shortcuts from ToolStripShortcutManager still
                        // work.
                        button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the name and filter list for a profile of the person currently bound in the
        /// search control, then passes them to ShowReport.
        /// </summary>
        private void ShowBowlerProfileReport()
        {
            // The report is identified only by this full name string, which MainView.ShowReport
            // receives as given.
            var reportName = "FENROVAN.WinLABS.Reports.BowlerProfileReport";
            var filters = new System.Collections.Generic.List<ReportFilter>();
            // A null BindingView on the control makes Print do nothing.
            if (personSearchControl1.BindingView != null)
            {            
                // The bound view model is read from the control's binding view, not from the
                // form's own properties.
                var viewModel = personSearchControl1.BindingView.GetBoundViewModel();
                // The report opens only for a saved person with a positive Id; with no view model
                // or Id 0 the Print button does nothing and shows no message.
                if (viewModel != null && viewModel.SelectedPerson.Id > 0)
                {
                    // One individual-bowler filter is passed, with every optional section of the
                    // profile turned on.
                    var filter = new BowlerFilter(ReportingEnums.BowlerFilterType.Individual)
                                     {
                                         UseOneBowlerOrMember = true,
                                         ShowOneBowlerOrMember = true,
                                         ShowAllBowlersOrMembers = true,
                                         ShowStatus = true,
                                         ShowGender = true,
                                         ShowAges = true,
                                         ShowBirthday = true,
                                         ShowUnpaid = true,
                                         ShowOptedOut = true,                                         
                                         ShowSuspended = true,
                                         ExcludeSuspended = true,
                                         ShowDeceased = true,
                                         ExcludeDeceased = true
                                     };
                    // The list holds exactly this one filter when ShowReport is called.
                    filters.Add(filter);
                    ShowReport(reportName, filters);
                }
            }
        }

        private void ShowReport(string report, System.Collections.Generic.List<ReportFilter> filters)
        {
            // Without a MainView the report request is dropped silently.
            if (MainView != null)
            {
                // The report name and filters are handed over unchanged. The third argument is
                // passed as true.
                MainView.ShowReport(report, filters, true);
            }
        }
        

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true, so BaseForm's cleanup always takes place.
            base.Dispose(disposing);
        }

        /// <summary>
        /// In the Controls collection the toolstrip comes after panel1, so WinForms docks the strip
        /// first and the filled panel takes the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonForms.PersonSearch));
            this.personSearchControl1 = new FENROVAN.WinLABS.WinForms.UserControls.PersonSearchControl();
            this.toolStripAssociationManager = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonImport = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMembership = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAverages = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAwards = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRoles = new System.Windows.Forms.ToolStripButton();
            this.toolStripMergeButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.peopleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStripAssociationManager.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peopleBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // personSearchControl1
            // 
            this.personSearchControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.personSearchControl1.IsAutoSave = false;
            this.personSearchControl1.IsReadOnly = false;
            this.personSearchControl1.Location = new System.Drawing.Point(9, 9);
            this.personSearchControl1.MinimumSize = new System.Drawing.Size(630, 300);
            this.personSearchControl1.Name = "personSearchControl1";
            this.personSearchControl1.Size = new System.Drawing.Size(766, 519);
            this.personSearchControl1.TabIndex = 0;
            this.personSearchControl1.Title = "";
            // 
            // toolStripAssociationManager
            // 
            this.toolStripAssociationManager.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNew,
            this.toolStripButtonDelete,
            this.toolStripButtonImport,
            this.toolStripButtonPrint,
            this.toolStripButtonMembership,
            this.toolStripButtonAverages,
            this.toolStripButtonAwards,
            this.toolStripButtonRoles,
            this.toolStripMergeButton,
            this.toolStripButtonHelp});
            this.toolStripAssociationManager.Location = new System.Drawing.Point(0, 0);
            this.toolStripAssociationManager.Name = "toolStripAssociationManager";
            this.toolStripAssociationManager.Size = new System.Drawing.Size(784, 25);
            this.toolStripAssociationManager.TabIndex = 1;
            this.toolStripAssociationManager.Text = "toolStripAssociation";
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNew.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Add32;
            this.toolStripButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNew.Text = "&New";
            this.toolStripButtonNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonNew.Click += new System.EventHandler(this.toolStripButtonNew_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelete.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Remove32;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDelete.Text = "Delete";
            this.toolStripButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripButtonImport
            // 
            this.toolStripButtonImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonImport.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Import_32;
            this.toolStripButtonImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonImport.Name = "toolStripButtonImport";
            this.toolStripButtonImport.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonImport.Text = "Import";
            this.toolStripButtonImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonImport.ToolTipText = "Import";
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPrint.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.ButtonPrint32;
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPrint.Text = "Print";
            this.toolStripButtonPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            // 
            // toolStripButtonMembership
            // 
            this.toolStripButtonMembership.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMembership.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMembership.Image")));
            this.toolStripButtonMembership.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMembership.Name = "toolStripButtonMembership";
            this.toolStripButtonMembership.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonMembership.Text = "Membership";
            this.toolStripButtonMembership.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonMembership.Click += new System.EventHandler(this.toolStripButtonMembership_Click);
            // 
            // toolStripButtonAverages
            // 
            this.toolStripButtonAverages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAverages.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAverages.Image")));
            this.toolStripButtonAverages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAverages.Name = "toolStripButtonAverages";
            this.toolStripButtonAverages.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAverages.Text = "Avera&ges";
            this.toolStripButtonAverages.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAverages.Click += new System.EventHandler(this.toolStripButtonAverages_Click);
            // 
            // toolStripButtonAwards
            // 
            this.toolStripButtonAwards.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAwards.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAwards.Image")));
            this.toolStripButtonAwards.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAwards.Name = "toolStripButtonAwards";
            this.toolStripButtonAwards.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAwards.Text = "A&wards";
            this.toolStripButtonAwards.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAwards.Click += new System.EventHandler(this.toolStripButtonAwards_Click);
            // 
            // toolStripButtonRoles
            // 
            this.toolStripButtonRoles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRoles.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRoles.Image")));
            this.toolStripButtonRoles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRoles.Name = "toolStripButtonRoles";
            this.toolStripButtonRoles.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRoles.Text = "Roles";
            this.toolStripButtonRoles.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonRoles.Click += new System.EventHandler(this.toolStripButtonRoles_Click);
            // 
            // toolStripMergeButton
            // 
            this.toolStripMergeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMergeButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMergeButton.Image")));
            this.toolStripMergeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMergeButton.Name = "toolStripMergeButton";
            this.toolStripMergeButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripMergeButton.Text = "Combine";
            this.toolStripMergeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMergeButton.ToolTipText = "Combine two bowler";
            this.toolStripMergeButton.Click += new System.EventHandler(this.toolStripMergeButton_Click);
            // 
            // toolStripButtonHelp
            // 
            this.toolStripButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonHelp.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Information32;
            this.toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHelp.Name = "toolStripButtonHelp";
            this.toolStripButtonHelp.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonHelp.Text = "Help";
            this.toolStripButtonHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.personSearchControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(9);
            this.panel1.Size = new System.Drawing.Size(784, 537);
            this.panel1.TabIndex = 2;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.PersonSearchViewModel);
            // 
            // peopleBindingSource
            // 
            this.peopleBindingSource.DataMember = "People";
            this.peopleBindingSource.DataSource = this.bindingSource1;
            // 
            // PersonSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(660, 380);
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStripAssociationManager);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(100, 100);
            this.Name = "PersonSearch";
            this.Text = "Search People";
            this.Title = "Search People";
            this.Activated += new System.EventHandler(this.PersonSearch_Activated);
            this.Deactivate += new System.EventHandler(this.PersonSearch_Deactivated);
            this.toolStripAssociationManager.ResumeLayout(false);
            this.toolStripAssociationManager.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peopleBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region ViewInterface Methods

        #region IBaseView Implementation

        /// <summary>
        /// The IBaseView members forward to the Form's own properties so the presenter can size the
        /// window and read its modal state.
        /// </summary>
        bool IBaseView.Modal { get { return this.Modal; } }
        /// <summary>
        /// Reading or setting these through IBaseView changes the real window size.
        /// </summary>
        int IBaseView.Height { get { return this.Height; } set { this.Height = value; } }
        int IBaseView.Width { get { return this.Width; } set { this.Width = value; } }

        /// <summary>
        /// Handlers added through the interface are attached to the Form's Closed event itself.
        /// </summary>
        event EventHandler IBaseView.Closed
        {
            // Subscribing through IBaseView.Closed is the same as subscribing to the Form's Closed
            // event, and unsubscribing removes the same handler.
            add { Closed += value; }
            remove { Closed -= value; }
        }

        #endregion

        #endregion ViewInterface Methods

        /// <summary>
        /// Its DataSource is the PersonSearchViewModel type. The constructor wraps it in the
        /// binding control.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Chained to bindingSource1 with DataMember "People", so it follows that list on the bound
        /// view model.
        /// </summary>
        private System.Windows.Forms.BindingSource peopleBindingSource;
        /// <summary>
        /// Docked to fill panel1, inside the panel's 9px padding, with a minimum size of 630x300.
        /// </summary>
        private PersonSearchControl personSearchControl1;
        /// <summary>
        /// Its Height is reset by ChangeIconStyle to 25, 40, 45 or 60, depending on the icon and
        /// text flags.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStripAssociationManager;
        private System.Windows.Forms.ToolStripButton toolStripButtonNew;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripButton toolStripButtonImport;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
        private System.Windows.Forms.ToolStripButton toolStripButtonMembership;
        private System.Windows.Forms.ToolStripButton toolStripButtonAverages;
        private System.Windows.Forms.ToolStripButton toolStripButtonAwards;
        private System.Windows.Forms.ToolStripButton toolStripButtonRoles;
        private System.Windows.Forms.ToolStripButton toolStripButtonHelp;
        /// <summary>
        /// Shown with the text "Combine" and calls _presenter.Merge when clicked.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripMergeButton;
        private System.Windows.Forms.Panel panel1;
    }
}
