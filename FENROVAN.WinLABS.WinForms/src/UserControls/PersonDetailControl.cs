/*
 * Provides a person-detail editing panel: a WinForms user control that implements
 * IPersonDetailView and hands most of its work to a PersonDetailPresenter obtained from
 * ServiceLocator. Data moves through bindingSource1. LoadDetail wraps that source in binding and
 * validation views once and then asks the presenter to load. Keyboard handlers turn Enter and Tab
 * in the national-id, name and first-address boxes into person searches, national-id lookups,
 * focus moves or the TabOutOfPersonDetail event, steered by per-field search configurations. The
 * state combo and a two-character state text box share one position, and SetState shows one of
 * them based on the selected country.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FENROVAN.WinLABS.Business.EntityEvents;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Base;
using FENROVAN.WinLABS.Entities.Helpers;
using FENROVAN.WinLABS.Entities.Roles;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    /// <summary>
    /// PersonDetailUserControl
    /// </summary>
    public partial class PersonDetailControl : BaseControl, IPersonDetailView
    {
        #region Events...

        /// <summary>
        /// Raised through OnTabOutOfPersonDetail when Enter or Tab in the first address line leaves
        /// the control, so a host form can move focus past it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public event EventHandler TabOutOfPersonDetail;

        #endregion

        #region Class Members...

        private readonly PersonDetailPresenter _presenter;
        /// <summary>
        /// Last non-empty text seen in the national-id box; it is passed to the presenter by the
        /// person-selector button. Because TextChanged skips empty text, clearing the box keeps the
        /// old value until ClearPerson resets it.
        /// </summary>
        private String _nationalIdUnformatted;
        #endregion

        #region Public Properties...

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IValidatingView<PersonDetailViewModel> ValidatingView { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBindingView<PersonDetailViewModel> BindingView { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long PersonId { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Person Person { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public League League { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Tournament Tournament { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Role NewRole { get; set; }

        public EventHandler<IdNameEventArgs> EmailWanted { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long? PrimaryMembershipId { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsViewEnabled { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDeceasedSuspendedVisible { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EventHandler<PersonSavedEventArgs> ItemSaved { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EventHandler<IdNameEventArgs> ItemChanged { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsChangeable { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool HandleInitialFocus { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PersonFocusControls? AfterBinocularSelectPersonFocusControl { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISearchFieldConfiguration<PersonFocusControls> NationalIdConfiguration { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISearchFieldConfiguration<PersonFocusControls> Address1Configuration { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISearchFieldConfiguration<PersonFocusControls> FirstNameConfiguration { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISearchFieldConfiguration<PersonFocusControls> LastNameConfiguration { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool TabOutFocusRequiresAddressChange { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IZipCodeTextView ZipCodeText
        {
            get
            {
                return textBoxZip;
            }
        }

        /// <summary>
        /// Reads through BindingView, so it can only be used after LoadDetail has created that
        /// view; before then BindingView is null.
        /// </summary>
        public PersonDetailViewModel PersonViewModel { get { return BindingView.GetBoundViewModel(); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool MakeNationIdEnterKeyWorkLikeTab { get; set; }

        #endregion

        #region Constructor...

        /// <summary>
        /// PersonDetailUserControl Constructor
        /// </summary>
        public PersonDetailControl()
        {
            // InitializeComponent must run first because the code below repositions StateTextbox
            // using cboStates, which it creates.
            InitializeComponent();

            // The presenter is created only after ServiceLocator has scanned. Otherwise _presenter
            // stays null, and every method below that calls it needs it set.
            if (ServiceLocator.HasScanned)
            {
                _presenter = ServiceLocator.GetPresenter<PersonDetailPresenter>(this);
            }
            IsViewEnabled = true;
            IsChangeable = true;
            HandleInitialFocus = true;
            TabOutFocusRequiresAddressChange = true;
            MakeNationIdEnterKeyWorkLikeTab = false;
            

            // National id: Enter first tries a single lookup and falls back to a national-id
            // search, then moves focus to the first address line; a person picked with the
            // selector button also lands there.
            NationalIdConfiguration = new PersonSearchFieldConfiguration();
            NationalIdConfiguration.SearchOnEnter = true;
            NationalIdConfiguration.PerformSingleSearchFirstOnEnter = true;
            NationalIdConfiguration.SearchOnEnterField = PersonSearchControls.PersonNationalId;
            NationalIdConfiguration.EnterKeyFocusControl = PersonFocusControls.PersonAddress;
            AfterBinocularSelectPersonFocusControl = PersonFocusControls.PersonAddress;


            // Enter in the first address line may leave the control entirely; see
            // textBoxAddress1_KeyDown.
            Address1Configuration = new PersonSearchFieldConfiguration();
            Address1Configuration.EnterKeyFocusControl = PersonFocusControls.OutOfPersonDetail;

            // Enter in either name box searches using both names; see SearchFromFields.
            LastNameConfiguration = new PersonSearchFieldConfiguration();
            LastNameConfiguration.SearchOnEnter = true;
            LastNameConfiguration.SearchOnEnterField = PersonSearchControls.PersonLastName;

            FirstNameConfiguration = new PersonSearchFieldConfiguration();
            FirstNameConfiguration.SearchOnEnter = true;
            FirstNameConfiguration.SearchOnEnterField = PersonSearchControls.PersonFirstName;

            // The state text box is laid exactly over the state combo and starts hidden; SetState
            // later decides which of the two is visible.
            StateTextbox.Visible = false;
            StateTextbox.Left = cboStates.Left;
            StateTextbox.Top = cboStates.Top;
            StateTextbox.Width = cboStates.Width; 
        }
        #endregion = 

        #region Public Methods...

        public Person GetPerson()
        {
            return _presenter.GetPerson();
        }

        /// <summary>
        /// The BindingView null check means the views are built and BindingComplete is attached
        /// only once, so repeated loads do not stack handlers. The presenter loads after that, and
        /// initial focus comes last so it lands on populated controls.
        /// </summary>
        public void LoadDetail()
        {
            if (BindingView == null)
            {
                BindingView = this.CreateBindingControl<PersonDetailViewModel>(bindingSource1);
                ValidatingView = this.CreateValidationControl<PersonDetailViewModel>(bindingSource1, BindingView);
                BindingView.BindingComplete += BindingComplete;
            }

            _presenter.Load();

            if (HandleInitialFocus)
            {
                SetTabFocus();
            }
        }

        public bool AllowsUpdates(Person person)
        {
            return _presenter.AllowsUpdates(person);
        }

        public bool Save()
        {
            return _presenter.Save();
        }

        public void SetFocusToPersonAddress()
        {
            Focus(PersonFocusControls.PersonAddress);
        }

        public void SetFocusOnPhoneNumber()
        {
            textBoxPrimaryPhone.Focus();
        }

        /// <summary>
        /// Focus returns false when the control cannot take focus yet, for example before it is
        /// shown. In that case a second attempt is posted with BeginInvoke so it runs after pending
        /// messages. Text boxes get their contents selected so typing replaces them.
        /// </summary>
        public void Focus(PersonFocusControls controlKey)
        {
            Control control = GetControl(controlKey);
            bool focusOk = control.Focus();
            if (!focusOk)
            {
                control.BeginInvoke(new Action(() =>
                                                   {
                                                       // ReSharper disable AccessToModifiedClosure
                                                       control.Focus();
                                                       // ReSharper restore AccessToModifiedClosure
                                                   }));
            }

            var textBox = control as TextBox;
            if (textBox != null)
                textBox.SelectAll();
            
        }

        public bool ValidatePerson()
        {
            return _presenter.Validate();
        }

        /// <summary>
        /// True only for a person that is set and already has a real id; an unsaved person still
        /// carrying EntityBase.NewId counts as none.
        /// </summary>
        public bool HasPerson()
        {
            var person = Person;
            return person != null && person.Id != EntityBase.NewId;
        }

        /// <summary>
        /// Resets only the id and the cached national-id text; the Person property and the bound
        /// fields are left as they are.
        /// </summary>
        public void ClearPerson()
        {
            PersonId = 0;
            _nationalIdUnformatted = "";            
        }

        #endregion

        #region Private Methods...

        /// <summary>
        /// After each binding pass, the state combo and text box are switched to match the bound
        /// country.
        /// </summary>
        private void BindingComplete(object sender, EventArgs e)
        {
            SetState();
        }

        private void OnTabOutOfPersonDetail()
        {
            EventHandler handler = TabOutOfPersonDetail;

            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// The presenter's default starting field is compared with StartingFields.NationalId
        /// without regard to case; any other value puts the cursor in the last-name box.
        /// </summary>
        private void SetTabFocus()
        {
            if (_presenter.GetDefaultStartingField().ToLower() == StartingFields.NationalId.ToLower())
            {
                textBoxNationalId.Select();
            }
            else
            {
                textBoxLastName.Select();
            }
        }

        /// <summary>
        /// Visibility of the deceased and suspension section is read once, at Load, so
        /// IsDeceasedSuspendedVisible must be set before the control loads; each child is also
        /// hidden or shown individually.
        /// </summary>
        private void PersonDetailControl_Load(object sender, EventArgs e)
        {
            groupDeceasedSuspension.Visible = IsDeceasedSuspendedVisible;
            foreach (Control control in groupDeceasedSuspension.Controls)
                control.Visible = IsDeceasedSuspendedVisible;
        }

        /// <summary>
        /// Validating rewrites the typed name through StringOperations.UpperCaseFirstLetterOfWords
        /// as focus leaves the box.
        /// </summary>
        private void textBoxLastName_Validating(object sender, CancelEventArgs e)
        {
            textBoxLastName.Text = StringOperations.UpperCaseFirstLetterOfWords(textBoxLastName.Text);
        }

        private void textBoxFirstName_Validating(object sender, CancelEventArgs e)
        {
            textBoxFirstName.Text = StringOperations.UpperCaseFirstLetterOfWords(textBoxFirstName.Text);
        }

        /// <summary>
        /// Both address lines are normalised through AddressOperations.FormatAddress as focus
        /// leaves them.
        /// </summary>
        private void textBoxAddress1_Validating(object sender, CancelEventArgs e)
        {
            textBoxAddress1.Text = AddressOperations.FormatAddress(textBoxAddress1.Text);
        }

        private void textBoxAddress2_Validating(object sender, CancelEventArgs e)
        {
            textBoxAddress2.Text = AddressOperations.FormatAddress(textBoxAddress2.Text);
        }

        private void buttonSearchZip_Click(object sender, EventArgs e)
        {
            _presenter.SelectZipCode();
        }

        private void buttonSelectPerson_Click(object sender, EventArgs e)
        {
            // Uses the trimmed name boxes but the cached, untrimmed national-id text, and focus
            // goes wherever AfterBinocularSelectPersonFocusControl points.
            _presenter.SelectPerson(AfterBinocularSelectPersonFocusControl, 
                                    textBoxLastName.Text.Trim(), 
                                    _nationalIdUnformatted,
                                    textBoxFirstName.Text.Trim());
        }

        private void textBoxNationalId_Leave(object sender, EventArgs e)
        {
            ChangePersonUsingNationalId();
        }

        /// <summary>
        /// Suppressing the key press keeps the Enter key from reaching the text box as a character.
        /// The search itself happens earlier, in PreviewKeyDown.
        /// </summary>
        private void textBoxLastName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void textBoxFirstName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter moves focus to the configured control, which the constructor sets to the first
        /// address line. Tab's key press is suppressed here because PreviewKeyDown may have marked
        /// Tab as an input key so that it arrives as a key stroke.
        /// </summary>
        private void textBoxNationalId_KeyDown(object sender, KeyEventArgs e)
        {
            var nationalIdConfig = NationalIdConfiguration;
            if(e.KeyData == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if(nationalIdConfig.EnterKeyFocusControl.HasValue)
                    Focus(nationalIdConfig.EnterKeyFocusControl.Value);
            }

            if(e.KeyData == Keys.Tab)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void textBoxNationalId_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            var nationalIdConfig = NationalIdConfiguration;
            
            // This branch passes true straight to ChangePersonUsingNationalIdCore, so it ignores
            // IsChangeable. The fallback search in SearchFromFields checks IsChangeable again.
            if (e.KeyData == Keys.Return && !MakeNationIdEnterKeyWorkLikeTab && nationalIdConfig.SearchOnEnter)
            {
                var changedPerson = ChangePersonUsingNationalIdCore(true);
                if (!changedPerson)
                {
                    //only case where we attempt to search
                    SearchFromFields(nationalIdConfig.SearchOnEnterField);    
                }
            }

            // Setting IsInputKey stops WinForms from running its own Tab navigation, so only the
            // configured focus move happens. A TabKeyFocusCondition returning false, or no
            // TabKeyFocusControl, falls back to TabKeyNormalFocusControl. The constructor sets
            // none of these three.
            if (e.KeyData == Keys.Tab || (e.KeyData == Keys.Return && MakeNationIdEnterKeyWorkLikeTab))
            {
                ChangePersonUsingNationalId();
                if ((nationalIdConfig.TabKeyFocusCondition == null || 
                    nationalIdConfig.TabKeyFocusCondition.Invoke()) &&
                    nationalIdConfig.TabKeyFocusControl.HasValue)
                {
                    e.IsInputKey = true;
                    Focus(nationalIdConfig.TabKeyFocusControl.Value);
                }
                else if (nationalIdConfig.TabKeyNormalFocusControl.HasValue)
                {
                    e.IsInputKey = true;
                    Focus(nationalIdConfig.TabKeyNormalFocusControl.Value);
                }
            }
        }

        private void textBoxAddress1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // When TabOutFocusRequiresAddressChange is true, the event fires only if the text
                // still equals the original address. For example, with original "12 Main St",
                // leaving the text unchanged raises it, while "14 Main St" does not.
                var viewModel = BindingView.GetBoundViewModel();
                if (Address1Configuration.EnterKeyFocusControl == PersonFocusControls.OutOfPersonDetail &&
                    Address1Configuration.EnterKeyFocusControl.HasValue)
                {
                    if (!TabOutFocusRequiresAddressChange || textBoxAddress1.Text == viewModel.OriginalAddress1)
                        OnTabOutOfPersonDetail();
                }
            }

            if (e.KeyData == Keys.Tab)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void textBoxAddress1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Tab)
            {
                var viewModel = BindingView.GetBoundViewModel();
                var address1Config = Address1Configuration;
                if (address1Config.TabKeyFocusControl == PersonFocusControls.OutOfPersonDetail &&
                    Address1Configuration.TabKeyFocusControl.HasValue)
                {
                    if (!TabOutFocusRequiresAddressChange || textBoxAddress1.Text == viewModel.OriginalAddress1)
                    {
                        e.IsInputKey = true;
                        OnTabOutOfPersonDetail();
                    }
                }
            }
            // Only when the parent control has exactly this name, Enter jumps to the first control
            // named textBoxSponsor found anywhere under the parent.
            if (e.KeyData == Keys.Return && Parent.Name == "tournamentSignUpGeneralControl1")
            {
                var controls = Parent.Controls.Find("textBoxSponsor", true);
                if (controls.Length > 0)
                {
                    var nextControl = (TextBox)controls[0];
                    if (nextControl != null)
                    {
                        nextControl.Focus();
                    }
                }
            }
        }

        private void textBoxLastName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // KeyCode ignores modifiers, so Shift+Enter also searches here, while KeyDown only
            // suppresses a plain Enter.
            if (e.KeyCode == Keys.Return && LastNameConfiguration.SearchOnEnter)
            {
                SearchFromFields(LastNameConfiguration.SearchOnEnterField);
            }
        }

        private void textBoxFirstName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return && FirstNameConfiguration.SearchOnEnter)
            {
                SearchFromFields(FirstNameConfiguration.SearchOnEnterField);
            }
        }

        /// <summary>
        /// Nothing happens unless IsChangeable is true. Name searches send both trimmed names and
        /// ask for focus on the first address line afterwards. A national-id search sends only the
        /// trimmed id and no focus. Any other field value sends empty strings and no focus.
        /// </summary>
        private void SearchFromFields(PersonSearchControls field)
        {
            if (IsChangeable)
            {
                PersonFocusControls? focus = null;
                string lastname = "";
                string nationalid = "";
                string firstname = "";
                switch (field)
                {
                    case PersonSearchControls.PersonLastName:
                        lastname = textBoxLastName.Text.Trim();
                        firstname = textBoxFirstName.Text.Trim();
                        focus = PersonFocusControls.PersonAddress;
                        break;
                    case PersonSearchControls.PersonNationalId:
                        nationalid = textBoxNationalId.Text.Trim();
                        break;
                    case PersonSearchControls.PersonFirstName:
                        firstname = textBoxFirstName.Text.Trim();
                        lastname = textBoxLastName.Text.Trim();
                        focus = PersonFocusControls.PersonAddress;
                        break;
                    default:
                        break;
                }
                _presenter.SelectPerson(focus, lastname, nationalid, firstname);
            }
        }
        
        private void btnMail_Click(object sender, EventArgs e)
        {
            _presenter.SendMail();
        }

        /// <summary>
        /// PersonFocusControls.NationalId resolves to textBoxSocSecNo, not textBoxNationalId.
        /// Values without a case, such as OutOfPersonDetail, throw ArgumentOutOfRangeException, so
        /// callers must not pass them to Focus.
        /// </summary>
        private Control GetControl(PersonFocusControls controlKey)
        {
            switch (controlKey)
            {
                case PersonFocusControls.PersonSelector:
                    return buttonSelectPerson;
                case PersonFocusControls.NationalId:
                    return textBoxSocSecNo;
                case PersonFocusControls.PersonAddress:
                    return textBoxAddress1;
                case PersonFocusControls.LastName:
                    return textBoxLastName;
                case PersonFocusControls.FirstName:
                    return textBoxFirstName;
                default:
                    throw new ArgumentOutOfRangeException("controlKey", controlKey, null);
            }
        }
        #endregion

        #region Combo Box Key Strokes

        /// <summary>
        /// In each drop-down list, Space steps to the next entry instead of opening the list.
        /// </summary>
        private void cboStates_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                ComboBox_MoveNext(cboStates);
            }
        }

        private void cboCountry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                ComboBox_MoveNext(cboCountry);
            }
        }

        private void cboGender_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                ComboBox_MoveNext(cboGender);
            }
        }

        private void comboBoxType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                ComboBox_MoveNext(comboBoxType);
            }
        }

        /// <summary>
        /// Steps forward and wraps around. With 3 items, index 2 becomes 0 and index 0 becomes 1.
        /// With no selection (-1), the result is 0. An empty list has Count 0 and index -1, which
        /// equals Count - 1, so nothing changes.
        /// </summary>
        private void ComboBox_MoveNext(FENROVANComboBox fenrovanCoboBox)
        {
            if (fenrovanCoboBox.SelectedIndex != fenrovanCoboBox.Items.Count - 1)
                fenrovanCoboBox.SelectedIndex += 1;
            else if (fenrovanCoboBox.Items.Count > 0)
                fenrovanCoboBox.SelectedIndex = 0;
        }
        #endregion

        #region National Id changing - handled by presenter...

        private void ChangePersonUsingNationalId()
        {
            ChangePersonUsingNationalIdCore(IsChangeable);
        }

        /// <summary>
        /// Text of six or more characters after trimming goes to the parameterless presenter
        /// lookup, which reads the bound value. Shorter text that parses as an int, such as
        /// "12345", is passed as that number. Anything else, or isChangeable false, returns false
        /// without calling the presenter.
        /// </summary>
        private bool ChangePersonUsingNationalIdCore(bool isChangeable)
        {
            if (isChangeable)
            {
                if (textBoxNationalId.Text.Trim().Length >= 6)
                {
                    return _presenter.PopulateFromNationalId();
                }
                int nationalId;
                if (int.TryParse(textBoxNationalId.Text, out nationalId))
                {
                    return _presenter.PopulateFromNationalId(nationalId);
                }
            }
            return false;
        }

        #endregion

        private void textBoxNationalId_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(textBoxNationalId.Text))
                _nationalIdUnformatted = textBoxNationalId.Text;
        }



        /// <summary>
        /// Changes made while the binding view is missing or still loading are skipped;
        /// BindingComplete calls SetState once loading finishes.
        /// </summary>
        private void cboCountry_SelectedValueChanged(object sender, EventArgs e)
        {
            if (BindingView == null || BindingView.IsLoading) return; 
            SetState();
        }

        private void SetState()
        {
            // SelectedValue is the country code, or null when it is not a string. The list is
            // shown only when ViewModelBuilder says that country has one; otherwise the free-text
            // state box takes its place.
            cboStates.Visible = ViewModelBuilder.ShouldShowStateList(cboCountry.SelectedValue as string);
            StateTextbox.Visible = !cboStates.Visible;
        }

        /// <summary>
        /// Explicit IBaseView size members simply forward to the control's own Height and Width.
        /// </summary>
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
    }
}
