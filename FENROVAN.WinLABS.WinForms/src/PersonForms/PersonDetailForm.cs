/*
 * Shows a person editor by embedding a PersonDetailControl and exposing it through
 * IPersonDetailView, with most members simply forwarding to that control. When the form loads, it
 * copies PersonId and IsViewEnabled into the control, subscribes to the control's save and change
 * events, and loads the detail. It then enables the Save button based on whether the loaded person
 * allows updates. Events from the control are raised again with the form as sender through
 * delegate properties. PersonId and IsViewEnabled must be set before the form is shown, because
 * they are read only once, at load.
 */
#region

using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Business.EntityEvents;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.UserControls;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Base;

#endregion

namespace FENROVAN.WinLABS.WinForms.PersonForms
{
    public partial class PersonDetailForm : BaseForm,
        IPersonDetailView
    {
        #region Constructors (1) 

        /// <summary>
        /// IsViewEnabled defaults to true, so the Save/Close panel is shown unless the caller turns
        /// it off before the form loads.
        /// </summary>
        public PersonDetailForm()
        {
            InitializeComponent();
            IsViewEnabled = true;
        }

        #endregion Constructors 

        #region Properties (7) 

        public IValidatingView<PersonDetailViewModel> ValidatingView { get; set; }

        public IBindingView<PersonDetailViewModel> BindingView { get; set; }

        /// <summary>
        /// Read only by the Load handler; changing it after the form has loaded does not reach the
        /// control.
        /// </summary>
        public long PersonId { get; set; }

        public Person Person { get; set; }

        /// <summary>
        /// These pass-through properties hold no state of their own; the embedded control is the
        /// single store.
        /// </summary>
        public League League
        {
            get { return personDetailControl1.League; }
            set { personDetailControl1.League = value; }
        }

        public Tournament Tournament
        {
            get { return personDetailControl1.Tournament; }
            set { personDetailControl1.Tournament = value; }
        }

        public Role NewRole
        {
            get { return personDetailControl1.NewRole; }
            set { personDetailControl1.NewRole = value; }
        }

        /// <summary>
        /// These are delegate properties, not events, so assigning one replaces any earlier
        /// handler; the form invokes them with itself as sender.
        /// </summary>
        public EventHandler<PersonSavedEventArgs> ItemSaved { get; set; }

        public EventHandler<IdNameEventArgs> ItemChanged { get; set; }

        public EventHandler<IdNameEventArgs> EmailWanted { get; set; }

        public long? PrimaryMembershipId { get; set; }

        /// <summary>
        /// Controls the docking of the detail control and whether the save panel is visible, both
        /// decided once in the Load handler.
        /// </summary>
        public bool IsViewEnabled { get; set; }

        #endregion Properties 

        #region Implementation of IPersonDetailView

        #region Properties (5) 

        public bool IsDeceasedSuspendedVisible
        {
            get { return personDetailControl1.IsDeceasedSuspendedVisible; }
            set { personDetailControl1.IsDeceasedSuspendedVisible = value; }
        }

        public bool IsChangeable
        {
            get { return personDetailControl1.IsChangeable; }
            set { personDetailControl1.IsChangeable = value; }
        }

        public bool HandleInitialFocus
        {
            get { return personDetailControl1.HandleInitialFocus; }
            set { personDetailControl1.HandleInitialFocus = value; }
        }

        public PersonFocusControls? AfterBinocularSelectPersonFocusControl
        {
            get { return personDetailControl1.AfterBinocularSelectPersonFocusControl; }
            set { personDetailControl1.AfterBinocularSelectPersonFocusControl = value; }
        }

        /// <summary>
        /// The search-field configurations are read-only here; callers configure the objects the
        /// control returns.
        /// </summary>
        public ISearchFieldConfiguration<PersonFocusControls> NationalIdConfiguration
        {
            get { return personDetailControl1.NationalIdConfiguration; }
        }

        public ISearchFieldConfiguration<PersonFocusControls> Address1Configuration
        {
            get { return personDetailControl1.Address1Configuration; }
        }

        public ISearchFieldConfiguration<PersonFocusControls> LastNameConfiguration
        {
            get { return personDetailControl1.LastNameConfiguration; }
        }

        public ISearchFieldConfiguration<PersonFocusControls> FirstNameConfiguration
        {
            get { return personDetailControl1.FirstNameConfiguration; }
        }

        #endregion Properties 

        #region Public Methods (9) 

        public void LoadDetail()
        {
            personDetailControl1.LoadDetail();
        }

        public bool Save()
        {
            return personDetailControl1.Save();
        }

        public Person GetPerson()
        {
            return personDetailControl1.GetPerson();
        }

        public bool TabOutFocusRequiresAddressChange
        {
            get { return personDetailControl1.TabOutFocusRequiresAddressChange; }
            set { personDetailControl1.TabOutFocusRequiresAddressChange = value; }
        }

        #endregion Public Methods 

        public IZipCodeTextView ZipCodeText
        {
            get { return personDetailControl1.ZipCodeText; }
        }

        #endregion Implementation of IPersonDetailView

        #region Implementation of IBindingValidatingView<PersonDetailViewModel>

        /// <summary>
        /// BindingView must be assigned before this is read, otherwise the getter dereferences
        /// null.
        /// </summary>
        public PersonDetailViewModel PersonViewModel
        {
            get { return BindingView.GetBoundViewModel(); }
        }

        #endregion

        #region Public Methods (4) 

        public void SetFocusOnPhoneNumber()
        {
            personDetailControl1.SetFocusOnPhoneNumber();
        }

        public void Focus(PersonFocusControls control)
        {
            personDetailControl1.Focus(control);
        }

        public void ClearPerson()
        {
            personDetailControl1.ClearPerson();
        }

        public bool ValidatePerson()
        {
            return personDetailControl1.ValidatePerson();
        }

        #endregion Public Methods 

        #region Event Handlers (3) 

        /// <summary>
        /// Closes without setting DialogResult, so a modal caller sees no OK result.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The id and view flag are copied and the handlers attached before LoadDetail runs, so the
        /// control loads with the correct person id. GetPerson is called only after the load.
        /// </summary>
        private void PersonReadOnlyDetail_Load(object sender, EventArgs e)
        {
            personDetailControl1.PersonId = PersonId;
            personDetailControl1.IsViewEnabled = IsViewEnabled;
            personDetailControl1.ItemSaved += DetailControlSaved;
            personDetailControl1.ItemChanged += DetailControlItemChanged;
            personDetailControl1.LoadDetail();
            var person = GetPerson();

            // A null person leaves the Save button in its designer state, which is enabled.
            if (person != null)
            {
                buttonSave.Enabled = personDetailControl1.AllowsUpdates(person);
            }

            // With the panel shown, Top docking leaves room for panelSave, which is also docked
            // Top below it. Fill is used when the panel is hidden.
            if (IsViewEnabled)
            {
                personDetailControl1.Dock = DockStyle.Top;
            }
            else
            {
                personDetailControl1.Dock = DockStyle.Fill;
            }


            // Both checks read the same property, so the 90-pixel reduction here is matched by the
            // addition below, and Height ends where it started.
            if (!IsDeceasedSuspendedVisible)
            {
                Height -= 90;
            }

            panelSave.Visible = IsViewEnabled;

            if (!IsDeceasedSuspendedVisible)
            {
                Height += 90;
            }
        }

        /// <summary>
        /// The null check skips forwarding when no caller has assigned a handler; the event
        /// arguments are passed through unchanged.
        /// </summary>
        private void DetailControlItemChanged(object sender, IdNameEventArgs idNameEventArgs)
        {
            if (ItemChanged != null)
            {
                ItemChanged(this, idNameEventArgs);
            }
        }

        private void DetailControlSaved(object sender, PersonSavedEventArgs personSavedEventArgs)
        {
            if (ItemSaved != null)
            {
                ItemSaved(this, personSavedEventArgs);
            }
        }

        /// <summary>
        /// The form closes with OK only when Save returns true; a failed save keeps the form open
        /// so the user can correct input.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        #endregion Event Handlers 

        #region Implementation of IBaseView

        /// <summary>
        /// The explicit IBaseView members map straight onto the Form's own Modal, Height, Width and
        /// Closed.
        /// </summary>
        bool IBaseView.Modal
        {
            get { return Modal; }
        }

        int IBaseView.Height
        {
            get { return Height; }
            set { Height = value; }
        }

        int IBaseView.Width
        {
            get { return Width; }
            set { Width = value; }
        }

        /// <summary>
        /// Handlers added through IBaseView attach directly to the Form's Closed event, so removing
        /// them requires the same delegate instance.
        /// </summary>
        event EventHandler IBaseView.Closed
        {
            add { Closed += value; }
            remove { Closed -= value; }
        }

        #endregion
    }

}
