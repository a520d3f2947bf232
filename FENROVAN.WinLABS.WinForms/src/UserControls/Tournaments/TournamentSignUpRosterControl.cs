/*
 * Sign-up roster view: a read-only grid of roster participants sits beside a person-detail editor
 * and an average/membership editor, with New, Delete, Up/Down, Close and Cancel buttons. The
 * constructor gets a SignUpRosterPresenter from ServiceLocator, and each user action is forwarded
 * to it. The presenter loads, saves, deletes and reorders using view properties such as EntryId,
 * PersonId and TrnRosterParticipantId. The grid shows the view model's ListOfRosterParticipants,
 * and its SelectedRowItem is bound to SelectedRosterParticipant. Leaving a grid row or the
 * person-detail panel triggers a save, and the IsReloading flag skips that save once after Load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.UserControls.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using BaseControl = FENROVAN.WinLABS.WinForms.Forms.Base.BaseControl;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
	public class TournamentSignUpRosterControl : BaseControl, ISignUpRosterView
	{
		/// <summary>
		/// Raised by UpdateRegisterTab with the entry id boxed as the sender and null event args,
		/// so a listener can refresh that entry's totals.
		/// </summary>
		public event EventHandler OnRegisterTotalChanged;
		public IBindingView<SignUpRosterViewModel> BindingView { get; set; }
		public IValidatingView<SignUpRosterViewModel> ValidatingView { get; set; }
		public EventHandler<IdNameEventArgs> CheckForChanges { get; set; }
		public IPersonDetailView PersonDetailView { get { return personDetailControl1; } }
		public ISignUpAverageAndMembershipView AverageAndMembershipView
		{
			get { return signUpAverageAndMembershipControl1; }
			// The setter discards its value, so the getter always returns the embedded control.
			set {}
		}

		/// <summary>
		/// Returns ParentView cast to ISignUpManagerView, or null when there is no parent or the
		/// parent is another kind of view. Callers must null-check, as buttonCancel_Click does.
		/// </summary>
		public ISignUpManagerView SignUpManager
		{
			get
			{
				ISignUpManagerView view = null;
				if (ParentView != null)
				{
					view = ParentView as ISignUpManagerView;
				}
			    return view;
			}
		}

		public long TrnRosterParticipantId { get; set; }
		public bool UnSavedParticipant { get; set; }
		public long EntryId { get; set; }
		public long PersonId { get; set; }
		public int EnteringAverage { get; set; }

		private readonly SignUpRosterPresenter _presenter;
		/// <summary>
		/// Set true at the end of Load. The next grid selection change, row validation or
		/// person-detail Leave clears it, and the last two then skip their save once.
		/// </summary>
		private bool IsReloading { get; set; }

		private IContainer components;
		private FENROVANGrid fenrovanGridRoster;
		private Button buttonNew;
		private Button buttonDelete;
		private Button buttonHelp;
		private Button buttonCancel;
		private Button buttonUp;
		private Button buttonDown;
		private BindingSource bindingSource1;
		/// <summary>
		/// Labelled "Close" in InitializeComponent and wired to buttonClose_Click, so it closes
		/// without calling Save.
		/// </summary>
		private Button buttonSave;
		/// <summary>
		/// Chained onto bindingSource1 with DataMember ListOfRosterParticipants, so the grid
		/// follows whatever list the view model currently holds.
		/// </summary>
		private BindingSource listOfRosterParticipantsBindingSource;
		private PersonDetailControl personDetailControl1;
		private SignUpAverageAndMembershipControl signUpAverageAndMembershipControl1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn nationalIdDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn Membership;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

		public TournamentSignUpRosterControl()
		{
			InitializeComponent();
			// The presenter is created once with this control as its view, so it exists before
			// Load runs.
			_presenter = ServiceLocator.GetPresenter<SignUpRosterPresenter>(this);
		}
		int IBaseView.Height { get => this.Height; set => this.Height = value; }
		int IBaseView.Width { get => this.Width; set => this.Width = value; }

		private void TournamentSignUpRosterControl_Load(object sender, EventArgs e)
		{
			// Until ServiceLocator has scanned, no bindings are created, the presenter is not
			// loaded and no key handlers are attached.
			if (!ServiceLocator.HasScanned) { return; }

			BindingView = CreateBindingControl<SignUpRosterViewModel>(bindingSource1);
			// The validation control is built on the same binding source and BindingView, so
			// BindingView must be created first.
			ValidatingView = CreateValidationControl(bindingSource1, BindingView);
			
			_presenter.Load();

			IsReloading = true;

			// if the search person option makes the user click to another form then this is not needed because will not return to here.
			personDetailControl1.MakeNationIdEnterKeyWorkLikeTab = true;

			personDetailControl1.TabOutOfPersonDetail += OnPersonDetailTextBoxAddress1_TabOutOfPersonDetail;
			personDetailControl1.textBoxNationalId.PreviewKeyDown += PersonalDetailControl1_textboxNationID_PreviewKeyDown;
			signUpAverageAndMembershipControl1.buttonMemberships.PreviewKeyDown += OnsignUpAverageAndMembershipControl1_buttonMemberships_PreviewKeyDown;
			signUpAverageAndMembershipControl1.buttonMemberships.KeyPress += OnsignUpAverageAndMembershipControl1_buttonMemberships_KeyPressed;

			buttonUp.Text = "↑";
			buttonDown.Text = "↓";
		}

		public void Reload(long? entryId = null)
		{
			// A null entryId is stored as 0.
			EntryId = entryId ?? 0;

			_presenter.Load();
			// When rows exist, the first row is selected and its id recorded. PersonId is fetched
			// from the presenter only while it is still 0, so an existing PersonId is kept. An
			// empty roster disables both editors and Delete.
			if (fenrovanGridRoster.Rows.Count > 0)
			{
				fenrovanGridRoster.Rows[0].Selected = true;
				if (fenrovanGridRoster.SelectedRowItem != null)
				{
					TrnRosterParticipantId = fenrovanGridRoster.SelectedRowItem.Id;
					if (PersonId == 0)
					{
						PersonId = _presenter.GetPersonId(TrnRosterParticipantId);
					}
				}
				EnableControls();
			}
			else
			{
				DisableControls();
			}
		}

		public void EnableControls()
		{
			BaseForm.EnableControls(personDetailControl1.Controls);
			BaseForm.EnableControls(signUpAverageAndMembershipControl1.Controls);
			buttonDelete.Enabled = true;
			personDetailControl1.IsEnabledForEditing = true;
		}

		public void DisableControls()
		{
			BaseForm.DisableControls(personDetailControl1.Controls);
			BaseForm.DisableControls(signUpAverageAndMembershipControl1.Controls);
			buttonDelete.Enabled = false;
			personDetailControl1.IsEnabledForEditing = false;
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			CloseForm();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			if (SignUpManager != null)
			{
				SignUpManager.IsCancel = true;
			}
			CloseForm();
		}

		private void CloseForm()
		{
			Close();
		}

		private void buttonNew_Click(object sender, EventArgs e)
		{
			buttonNew.Focus();
			EnableControls();

			// With an empty grid a new participant is loaded at once. Otherwise the current person
			// must first pass ValidatePerson. The grid is disabled in both cases;
			// DisableRosterGrid(false) re-enables it.
			if (fenrovanGridRoster.Rows.Count == 0)
			{
				_presenter.LoadNew();
			}
			else if (personDetailControl1.ValidatePerson())
			{
				_presenter.LoadNew();
			}

			fenrovanGridRoster.Enabled = false;
		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{

			_presenter.DeleteRosterParticipant();

			// Send any change to the Form Manager to do an account total update.
			UpdateRegisterTab(EntryId);

			if (fenrovanGridRoster.Rows.Count == 0)
			{
				DisableControls();
			}
			else
			{
				personDetailControl1.Focus(PersonFocusControls.NationalId);
			}
		}

		private void buttonUp_Click(object sender, EventArgs e)
		{
			// null references if select and then do not entry a name and hit ESC.
			if (fenrovanGridRoster.SelectedRowItem == null || fenrovanGridRoster.CurrentRow == null)
			{
				return;
			}

			// The selected participant's position has changed, so the Up/Down states are
			// recomputed.
			_presenter.MoveUp();
			DisableMoveButtons();
		}

		private void buttonDown_Click(object sender, EventArgs e)
		{
			// null references if select and then do not entry a name and hit ESC.
			if (fenrovanGridRoster.SelectedRowItem == null || fenrovanGridRoster.CurrentRow == null)
			{
				return;
			}

			_presenter.MoveDown();
			DisableMoveButtons();
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			MessageBox.Show("Not yet implemented", "Coming Soon", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public bool Save()
		{
			return _presenter.Save();
		}

		private void fenrovanGridRoster_SelectionChanged(object sender, EventArgs e)
		{

			// The move buttons are refreshed even while loading. IsReloading is cleared here
			// without returning, unlike in RowValidating.
			DisableMoveButtons();

			if (BindingView.IsLoading) { return; }
			if (IsReloading) { IsReloading = false; }
			if (fenrovanGridRoster.SelectedRowItem != null)
			{
				ClearErrors();
				// The id is recorded before the presenter is told, so the presenter can read it
				// from the view.
				TrnRosterParticipantId = fenrovanGridRoster.SelectedRowItem.Id;
				_presenter.RosterParticipantSelected();
			}
			buttonNew.Focus();
		}

		private void fenrovanGridRoster_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (BindingView.IsLoading) { return; }
			if (IsReloading) { IsReloading = false; return;}
			// null if Save have been selected and so Grid has been Clear()ed
			if (fenrovanGridRoster.SelectedRowItem == null) { return; }

			// validating each time focus leaves a control and the grid control.  
			// Test both the Validating control firing and the user has to have already visited the grid.
			if (fenrovanGridRoster.Focused && !_presenter.Save())
			{
				personDetailControl1.ClearErrors();
				ClearErrors();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// LineUpNbr is read as a 1-based position matching row order. With 4 rows: number 1 gives
		/// Up off and Down on; number 4 gives Up on and Down off; 2 or 3 gives both on. A single
		/// row gives both off. If the ids differ, the buttons are left as they are.
		/// </summary>
		public void DisableMoveButtons()
		{
			// on startup, this gets called even before a key is enter.
			// if nothing has been entered,
			if (fenrovanGridRoster.SelectedRows.Count < 1) { return; }
			if (fenrovanGridRoster.SelectedRows[0] == null || fenrovanGridRoster.SelectedRowItem == null) { return; }

			// The bound item is assumed to be a PersonRoster; the as-cast yields null for any
			// other type.
			var roster = fenrovanGridRoster.SelectedRows[0].DataBoundItem as PersonRoster;

			if (fenrovanGridRoster.SelectedRowItem.Id == roster.Id)
			{
				// only one item in the list so disable both
				if (fenrovanGridRoster.RowCount == 1)
				{
					buttonUp.Enabled = false;
					buttonDown.Enabled = false;
				}
				else if(roster.LineUpNbr == 1)
				{
					// if LineUpNbr == 1 Then this is first in the sequence so disable Up but not Down button
					buttonUp.Enabled = false;
					buttonDown.Enabled = true;
				}
				else if (fenrovanGridRoster.RowCount == roster.LineUpNbr)
				{
					// if LineUpNbr == Grid Count then this is last in the Grid so disable Down but not Up button
					buttonUp.Enabled = true;
					buttonDown.Enabled = false;
				}
				else
				{
					// must be a middle item so enable both buttons
					buttonUp.Enabled = true;
					buttonDown.Enabled = true;
				}
			}

		}

		public void UpdateRegisterTab(long entryId)
		{
			// The null check means nothing happens when there is no subscriber.
			if (OnRegisterTotalChanged != null) { OnRegisterTotalChanged(entryId, null); }
		}

		private void personDetailControl1_Leave(object sender, EventArgs e)
		{
			if (BindingView.IsLoading) { return; }

			if (IsReloading) { IsReloading = false; return; }

			// The Grid Validating event sense should not account for tabbing out of the Grid will still enter 
			// here so need to test for Save failing.
			if (!_presenter.Save())
			{
				personDetailControl1.ClearErrors();
				ClearErrors();
			}
		}

		public bool ValidatePerson()
		{
			return personDetailControl1.ValidatePerson();
		}

		public void OnPersonDetailTextBoxAddress1_TabOutOfPersonDetail(object sender, EventArgs e)
		{
			// Tabbing past the last person-detail field lands on the entering-average box with its
			// text selected, ready to overwrite.
			signUpAverageAndMembershipControl1.Focus();
			signUpAverageAndMembershipControl1.textBoxEnteringAverage.SelectAll();
			ActiveControl = signUpAverageAndMembershipControl1.textBoxEnteringAverage;
			bool checkTab = signUpAverageAndMembershipControl1.textBoxEnteringAverage.Focused;
		}

		public void OnsignUpAverageAndMembershipControl1_buttonMemberships_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Tab)
			{
				// Marking Tab as an input key lets the KeyPress handler below receive '\t', which
				// sends focus to New instead of following the normal tab order.
				e.IsInputKey = true;
			}
		}

		public void OnsignUpAverageAndMembershipControl1_buttonMemberships_KeyPressed(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\t')
			{
				buttonNew.Focus();
			}
		}

		public void OnPersonDetailTextBoxNationalId_LostFocus(object sender, EventArgs e)
		{
			// Each Focus call moves focus in turn. Focus ends on the select-person button when the
			// person is changeable, otherwise on the SocSecNo box.
			personDetailControl1.textBoxFirstName.Focus();
			personDetailControl1.textBoxLastName.Focus();

			if (personDetailControl1.IsChangeable)
			{
				personDetailControl1.buttonSelectPerson.Focus();
			}
			else
			{
				personDetailControl1.textBoxSocSecNo.Focus();
			}
		}

		public void DisableRosterGrid(bool shouldDisable)
		{
			// The argument is inverted: true disables the grid.
			fenrovanGridRoster.Enabled = !shouldDisable;
		}

		private void signUpAverageAndMembershipControl1_Enter(object sender, EventArgs e)
		{

		}

		public void PersonalDetailControl1_textboxNationID_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Return is marked as an input key so the national ID box receives it, which works
			// together with MakeNationIdEnterKeyWorkLikeTab set in Load.
			if (e.KeyCode == Keys.Return)
			{
				e.IsInputKey = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
			this.bindingSource1 = new BindingSource(this.components);
			this.buttonSave = new Button();
			this.buttonDown = new Button();
			this.buttonUp = new Button();
			this.buttonCancel = new Button();
			this.buttonHelp = new Button();
			this.buttonDelete = new Button();
			this.buttonNew = new Button();
			this.fenrovanGridRoster = new FENROVANGrid();
			this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			this.nationalIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.Membership = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			this.listOfRosterParticipantsBindingSource = new BindingSource(this.components);
			this.personDetailControl1 = new PersonDetailControl();
			this.signUpAverageAndMembershipControl1 = new SignUpAverageAndMembershipControl();
			((ISupportInitialize)(this.bindingSource1)).BeginInit();
			((ISupportInitialize)(this.fenrovanGridRoster)).BeginInit();
			((ISupportInitialize)(this.listOfRosterParticipantsBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = typeof(SignUpRosterViewModel);
			// 
			// buttonSave
			// 
			this.buttonSave.Location = new Point(677, 562);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new Size(75, 23);
			this.buttonSave.TabIndex = 7;
			this.buttonSave.Text = "Close";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new EventHandler(this.buttonClose_Click);
			// 
			// buttonDown
			// 
			this.buttonDown.Enabled = false;
			this.buttonDown.Location = new Point(227, 372);
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new Size(31, 23);
			this.buttonDown.TabIndex = 5;
			this.buttonDown.UseVisualStyleBackColor = true;
			this.buttonDown.Click += new EventHandler(this.buttonDown_Click);
			// 
			// buttonUp
			// 
			this.buttonUp.Enabled = false;
			this.buttonUp.Location = new Point(190, 372);
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Size = new Size(31, 23);
			this.buttonUp.TabIndex = 4;
			this.buttonUp.UseVisualStyleBackColor = true;
			this.buttonUp.Click += new EventHandler(this.buttonUp_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new Point(758, 562);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(75, 23);
			this.buttonCancel.TabIndex = 8;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new Point(596, 562);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new Size(75, 23);
			this.buttonHelp.TabIndex = 9;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new Point(88, 372);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new Size(75, 23);
			this.buttonDelete.TabIndex = 2;
			this.buttonDelete.Text = "Delete";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
			// 
			// buttonNew
			// 
			this.buttonNew.Location = new Point(7, 372);
			this.buttonNew.Name = "buttonNew";
			this.buttonNew.Size = new Size(75, 23);
			this.buttonNew.TabIndex = 1;
			this.buttonNew.Text = "&New";
			this.buttonNew.UseVisualStyleBackColor = true;
			this.buttonNew.Click += new EventHandler(this.buttonNew_Click);
			// 
			// fenrovanGridRoster
			// 
			this.fenrovanGridRoster.AllowUserToAddRows = false;
			this.fenrovanGridRoster.AllowUserToDeleteRows = false;
			this.fenrovanGridRoster.AllowUserToResizeRows = false;
			alternatingRowStyle.BackColor = Color.WhiteSmoke;
			this.fenrovanGridRoster.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
			this.fenrovanGridRoster.AutoGenerateColumns = false;
			this.fenrovanGridRoster.BackgroundColor = Color.White;
			this.fenrovanGridRoster.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.fenrovanGridRoster.Columns.AddRange(new DataGridViewColumn[] {
				this.dataGridViewTextBoxColumn1,
				this.dataGridViewTextBoxColumn2,
				this.nationalIdDataGridViewTextBoxColumn,
				this.Membership,
				this.dataGridViewTextBoxColumn3});
			this.fenrovanGridRoster.DataBindings.Add(new Binding("SelectedRowItem", this.bindingSource1, "SelectedRosterParticipant", true));
			this.fenrovanGridRoster.DataSource = this.listOfRosterParticipantsBindingSource;
			this.fenrovanGridRoster.EnterKeyPressed = null;
			this.fenrovanGridRoster.Location = new Point(3, 12);
			this.fenrovanGridRoster.MultiSelect = false;
			this.fenrovanGridRoster.Name = "fenrovanGridRoster";
			this.fenrovanGridRoster.ReadOnly = true;
			this.fenrovanGridRoster.RowHeadersVisible = false;
			this.fenrovanGridRoster.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.fenrovanGridRoster.ShowCellErrors = false;
			this.fenrovanGridRoster.ShowCellToolTips = false;
			this.fenrovanGridRoster.ShowEditingIcon = false;
			this.fenrovanGridRoster.ShowRowErrors = false;
			this.fenrovanGridRoster.Size = new Size(319, 336);
			this.fenrovanGridRoster.TabIndex = 0;
			this.fenrovanGridRoster.RowValidating += new DataGridViewCellCancelEventHandler(this.fenrovanGridRoster_RowValidating);
			this.fenrovanGridRoster.SelectionChanged += new EventHandler(this.fenrovanGridRoster_SelectionChanged);
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn1.DataPropertyName = "LineUpNbr";
			this.dataGridViewTextBoxColumn1.FillWeight = 25F;
			this.dataGridViewTextBoxColumn1.HeaderText = "#";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn2.DataPropertyName = "Name";
			this.dataGridViewTextBoxColumn2.HeaderText = "Name";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			// 
			// nationalIdDataGridViewTextBoxColumn
			// 
			this.nationalIdDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.nationalIdDataGridViewTextBoxColumn.DataPropertyName = "NationalId";
			this.nationalIdDataGridViewTextBoxColumn.HeaderText = "National ID";
			this.nationalIdDataGridViewTextBoxColumn.Name = "nationalIdDataGridViewTextBoxColumn";
			this.nationalIdDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// Membership
			// 
			this.Membership.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.Membership.DataPropertyName = "Membership";
			this.Membership.HeaderText = "Membership";
			this.Membership.Name = "Membership";
			this.Membership.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn3.DataPropertyName = "Average";
			this.dataGridViewTextBoxColumn3.FillWeight = 50F;
			this.dataGridViewTextBoxColumn3.HeaderText = "Avg";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			// 
			// listOfRosterParticipantsBindingSource
			// 
			this.listOfRosterParticipantsBindingSource.DataMember = "ListOfRosterParticipants";
			this.listOfRosterParticipantsBindingSource.DataSource = this.bindingSource1;
			// 
			// personDetailControl1
			// 
			this.personDetailControl1.EmailWanted = null;
			this.personDetailControl1.IsAutoSave = false;
			this.personDetailControl1.IsReadOnly = false;
			this.personDetailControl1.Location = new Point(328, 3);
			this.personDetailControl1.Name = "personDetailControl1";
			this.personDetailControl1.Size = new Size(537, 345);
			this.personDetailControl1.TabIndex = 6;
			this.personDetailControl1.Title = "";
			this.personDetailControl1.Leave += new EventHandler(this.personDetailControl1_Leave);
			// 
			// signUpAverageAndMembershipControl1
			// 
			this.signUpAverageAndMembershipControl1.HasChanged = false;
			this.signUpAverageAndMembershipControl1.IsAutoSave = false;
			this.signUpAverageAndMembershipControl1.IsReadOnly = false;
			this.signUpAverageAndMembershipControl1.ItemChanged = null;
			this.signUpAverageAndMembershipControl1.Location = new Point(277, 354);
			this.signUpAverageAndMembershipControl1.Name = "signUpAverageAndMembershipControl1";
			this.signUpAverageAndMembershipControl1.Size = new Size(504, 72);
			this.signUpAverageAndMembershipControl1.TabIndex = 7;
			this.signUpAverageAndMembershipControl1.Title = "";
			this.signUpAverageAndMembershipControl1.Enter += new EventHandler(this.signUpAverageAndMembershipControl1_Enter);
			// 
			// TournamentSignUpRosterControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.signUpAverageAndMembershipControl1);
			this.Controls.Add(this.personDetailControl1);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.buttonDown);
			this.Controls.Add(this.buttonUp);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonDelete);
			this.Controls.Add(this.buttonNew);
			this.Controls.Add(this.fenrovanGridRoster);
			this.Name = "TournamentSignUpRosterControl";
			this.Size = new Size(878, 598);
			this.Load += new EventHandler(this.TournamentSignUpRosterControl_Load);
			((ISupportInitialize)(this.bindingSource1)).EndInit();
			((ISupportInitialize)(this.fenrovanGridRoster)).EndInit();
			((ISupportInitialize)(this.listOfRosterParticipantsBindingSource)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
