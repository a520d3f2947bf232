/*
 * Runs the general tab of a tournament sign-up. The designer binds the fields to a
 * SignUpGeneralViewModel, and user actions are handed to a SignUpGeneralPresenter that is resolved
 * for this control. Load must run first, because it builds the binding and validation views that
 * Save and the date handlers read. Reload stores the session and entry ids, then asks the
 * presenter to load. When an entry is rebuilt, subscribers are told through
 * OnRegisterTotalChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Common.WinForms;
using FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended;

using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Forms.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
	public partial class TournamentSignUpGeneralControl : BaseControl, ISignUpGeneralView
	{
		/// <summary>
		/// Resolved once in the constructor with this control as its view.
		/// </summary>
		private readonly SignUpGeneralPresenter _presenter;

		public IBindingView<SignUpGeneralViewModel> BindingView { get; set; }
		public IValidatingView<SignUpGeneralViewModel> ValidatingView { get; set; }
		public EventHandler<IdEventArgs> ItemSaved { get; set; }

		public IPersonDetailView PersonDetailView
		{
			get
			{
				return this.personDetailControl1;
			}
		}
		public long PersonId { get; set; }
		public Person Person { get; set; }
		public event EventHandler OnRegisterTotalChanged;
		/// <summary>
		/// Holds the entry number stored for this entry, as fetched in
		/// textBoxEntryNumber_TextChanged, not the text typed before it.
		/// </summary>
		private  string _oldValue = string.Empty;

		public long CenterId { get; set; }
		public Center Center { get; set; }

		public long SessionId { get; set; }
		public long EntryId { get; set; }

		/// <summary>
		/// Returns null when there is no parent view or the parent is not a sign-up manager, so
		/// callers check for null.
		/// </summary>
		public ISignUpManagerView SignUpManager
		{
			get
			{
				ISignUpManagerView result = null;
				if (ParentView != null)
				{
					result = ParentView as ISignUpManagerView;
				}
				return result;
			}
		}

		public TournamentSignUpGeneralControl()
		{
			InitializeComponent();

			_presenter = ServiceLocator.GetPresenter<SignUpGeneralPresenter>(this);

			textBoxSponsor.Leave +=
				new EventHandler(textBoxSponsor_Leave);
		}

		void textBoxSponsor_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Lowercases the whole string and then capitalises the first character, so "hELLO wORLD"
		/// becomes "Hello world". Empty input is returned unchanged.
		/// </summary>
		static string SentenceCase(string input)
		{
			if (input.Length < 1)
				return input;

			string lower = input.ToLower();

			return lower[0].ToString().ToUpper() + lower.Substring(1);
		}


		private void TournamentSignUpGeneralControl_Load(object sender, EventArgs e)
		{
			try
			{
				// The binding and validation views are created here rather than in the
				// constructor.
				this.BindingView = this.CreateBindingControl<SignUpGeneralViewModel>(bindingSource1);
				this.ValidatingView = this.CreateValidationControl(BindingView, this.Controls.Cast<Control>());
			}
			catch {}
		}

		/// <summary>
		/// An id that is not given becomes 0, so Reload(5) sets SessionId to 5 and EntryId to 0.
		/// </summary>
		public void Reload(long? sessionId = null, long? entryId = null)
		{
			SessionId = sessionId.HasValue ? sessionId.Value : 0;
			EntryId = entryId.HasValue ? entryId.Value : 0;

			_presenter.Load();
		}

		#region General

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Flags the manager as cancelled before closing, and only if a manager exists. The
			// Close button closes without setting this flag.
			if (SignUpManager != null)
			{
				SignUpManager.IsCancel = true;
			}
			this.Close();
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void buttonSelectCenter_Click(object sender, EventArgs e)
		{
			_presenter.SelectCenterOrAssociation();
		}

		private void textBoxCenterOrAssociation_Leave(object sender, EventArgs e)
		{
			_presenter.SelectCenterOrAssociationIfTextChanged();
		}

		private void buttonSquadAvailability_Click(object sender, EventArgs e)
		{
			var squadAvailabilityScreen = new SelectSquad();
			_presenter.SquadAvailability(squadAvailabilityScreen);
		}

		public void ChangeToCenterOrAssocation(bool IsAssociation)
		{
			if (IsAssociation == true)
			{
				labelCenterOrAssociation.Text = "Association: ";
				return;
			}
			labelCenterOrAssociation.Text = "Center: ";
		}

		public Boolean Save()
		{
			var viewModel = BindingView.GetBoundViewModel();

			// Reports success without calling the presenter while bound data is still loading or
			// no view model is bound.
			if (BindingView.IsLoading || viewModel == null) return true;

			return _presenter.Save(); 
		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{
			_presenter.DeleteEntry();
		}

		private void buttonNew_Click(object sender, EventArgs e)
		{
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			MessageBox.Show("Not yet implemented", "Coming Soon", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void buttonRebuildEntry_Click(object sender, EventArgs e)
		{
			_presenter.RebuildEntry();
			// Tells listeners about the current entry after the presenter has rebuilt it.
			UpdateRegisterTab(EntryId);
		}
		#endregion


		/// <summary>
		/// Passes the entry id as the sender, with null event args. Does nothing when there are no
		/// subscribers.
		/// </summary>
		public void UpdateRegisterTab(long entryId)
		{
			if (OnRegisterTotalChanged != null)
			{
				OnRegisterTotalChanged(entryId, null);
			}
		}

		#region Status
		private void datePickerMaxDateRejected_ValueChanged(object sender, EventArgs e)
		{
			// Ignores changes made while binding loads data, and cleared dates, so only a date set
			// after loading reaches the presenter.
			if (BindingView.IsLoading) return;

			var picker = (sender as DatePickerMax);
			if (picker == null) return;

			if (picker.Value == null) return;
			_presenter.UpdateDateRejected(picker.Value.GetValueOrDefault());
		}

		private void datePickerMaxDateConfirmed_ValueChanged(object sender, EventArgs e)
		{
			if (BindingView.IsLoading) return;

			var picker = (sender as DatePickerMax);
			if (picker == null) return;

			if (picker.Value == null) return;
			_presenter.UpdateDateConfirmed(picker.Value.GetValueOrDefault());
		}
		private void datePickerMaxDateReceived_ValueChanged(object sender, EventArgs e)
		{
			if (BindingView.IsLoading) return;
			
			var picker = (sender as DatePickerMax);
			if (picker == null) return;

			if (picker.Value == null) return;
			_presenter.UpdateDateReceived(picker.Value.GetValueOrDefault());
		}

		#endregion

		/// <summary>
		/// A number that differs from the stored one is checked for uniqueness. If the check fails,
		/// the user sees a message and the stored number is restored. If it passes, or the number
		/// is unchanged, the presenter updates the entry number.
		/// </summary>
		private void textBoxEntryNumber_Leave(object sender, EventArgs e)
		{
			// Do not allow the same entry number more than once. Don't allow save if same. No message redundant
			if (textBoxEntryNumber.Text != _oldValue)
			{
				var isValid = _presenter.IsValidEntryNum(textBoxEntryNumber.Text);
				if (isValid == false)
				{
					MessageBox.Show("The Entry Number you entered must be unique. The value you entered is already assigned to another entry.");
					textBoxEntryNumber.Text = _oldValue;
				}
				else
				{
					_presenter.UpdateEntryNumber();
				}
			}
			else
			{
				_presenter.UpdateEntryNumber();
			}
		}

		private void textBoxEntryNumber_TextChanged(object sender, EventArgs e)
		{
			// Re-reads the stored number on every keystroke. For example, if 12 is stored and the
			// user types 15, _oldValue stays "12", so Leave sees a difference and runs the check.
			var viewModel = BindingView.GetBoundViewModel();
			_oldValue = (_presenter.GetEntryNumber(viewModel.TournamentId, EntryId)).ToString();
			if (_oldValue == textBoxEntryNumber.Text)
			{
				_oldValue = textBoxEntryNumber.Text;
			}
		}
	}
}
