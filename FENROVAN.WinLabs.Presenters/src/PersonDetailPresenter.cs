/*
 * Runs a person detail form. It loads a person into a bound view model and lets the user fill
 * parts of it from a zip code lookup, a person search or a national id. It checks identity changes
 * before saving and pushes the saved person back to the view. The view holds the shared state:
 * PersonId, Person, and whichever of League, Tournament or NewRole is set decide how GetViewModel
 * builds the model, and PopulateFromPerson updates that state and rebinds. Host screens hear about
 * saves, person changes and mail requests through the view's ItemSaved, ItemChanged and
 * EmailWanted delegates, each raised only when set.
 */
using System;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.EntityEvents;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters
{
    public class PersonDetailPresenter : SavingPresenter<PersonDetailViewModel>
    {
        private readonly IPersonDetailBuilder _builder;
        private readonly IPersonService _personService;
        private readonly IEmailService _emailService;
        private readonly ISocialSecurityService _socialSecurityService;
        private readonly Func<IZipCodeSearchView> _zipCodeSearchViewFactory;
        /// <summary>
        /// Creates a new person search dialog for each SelectPerson call.
        /// </summary>
        private readonly Func<IPersonSearchView> _personSearchView;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IPersonValidationService _personValidationService;

        public PersonDetailPresenter(IPersonDetailBuilder builder, IPersonService personService, IEmailService emailService, ISocialSecurityService socialSecurityService, ILocalAssociationService localAssociationService, Func<IZipCodeSearchView> zipCodeSearchViewFactory, Func<IPersonSearchView> personSearchView, IPersonValidationService personValidationService)
        {
            _builder = builder;
            _personService = personService;
            _emailService = emailService;
            _socialSecurityService = socialSecurityService;
            _zipCodeSearchViewFactory = zipCodeSearchViewFactory;
            _personSearchView = personSearchView;
            _personValidationService = personValidationService;
            _localAssociationService = localAssociationService;
        }

        public IPersonDetailView View { get; set; }

        protected override PersonDetailViewModel GetViewModelBindings()
        {
            //subscribe to view events
            View.ZipCodeText.ZipCodeSelected += ZipCodeSelected;
            // GetViewModel reads the view's PersonId and context, so these must be set on the view
            // before binding.
            return GetViewModel();
        }

        protected override void AfterBindingAction(PersonDetailViewModel viewModel)
        {
            base.AfterBindingAction(viewModel);
            // After the base step, the view's Person is rebuilt from the bound model so it matches
            // the form's values.
            View.Person = _builder.GetPerson(viewModel);
        }

        protected override IBindingValidatingView<PersonDetailViewModel> GetView()
        {
            return View;
        }

        protected override bool Validate(PersonDetailViewModel viewModel)
        {
            // A change of national id to a non-empty value needs confirmation; clearing it passes
            // without a question.
            if (viewModel.NationalId != viewModel.OriginalNationalId)
            {
                if (!string.IsNullOrEmpty(viewModel.NationalId))
                {
                    bool ok = View.AskYesNoQuestion(string.Format("Are you sure you want to change this bowler's National Id to {0}", viewModel.NationalId), false);
                    if (!ok)
                    {
                        // Declining puts the original id back into the model and stops validation;
                        // the view is not rebound here.
                        viewModel.NationalId = viewModel.OriginalNationalId;
                        return false;
                    }
                }
            }

            // The SSN checks apply only to a person that already exists, so a new person's SSN is
            // not checked here.
            if (viewModel.PersonId != EntityBase.NewId && viewModel.SSN != viewModel.OriginalSSN)
            {
                if (string.IsNullOrEmpty(viewModel.SSN))
                {
                    bool ok = View.AskYesNoQuestion("Are you sure you want to remove this bowler's social security number?", false);
                    if (!ok)
                    {
                        return false;
                    }
                }
                // This also runs for an emptied SSN once removal is confirmed. A failed check only
                // displays its messages, and Validate still returns true.
                ValidationResponse response = _socialSecurityService.IsValidSSN(viewModel.SSN);
                if (!response.IsSuccessful)
                {
                    ShowValidations(response);
                }
            }
            return true;
        }

        protected override BaseResponse SaveViewModel(PersonDetailViewModel viewModel)
        {
            Person person = _builder.GetPerson(viewModel);
            SaveResponse response = _personService.Save(person);

            if (response.IsSuccessful)
            {
                // The stored Id from the response payload goes into the person and the model, so
                // later checks comparing PersonId with NewId treat this person as existing. The
                // national id parts and address are copied back from the built person.
                person.Id = response.Payload.Id;
                viewModel.PersonId = person.Id;
                viewModel.NationalIDPrefix = person.NationalIDPrefix;
                viewModel.NationalIDSuffix = person.NationalIDSuffix;
                viewModel.OriginalAddress1 = person.Address1;
                
                // Hosts hear about the save only if they have set ItemSaved.
                if (View.ItemSaved != null)
                {
                    var args = new PersonSavedEventArgs(person, false);
                    View.ItemSaved(this, args);
                }

                View.Person = person;
                View.PersonId = person.Id;

            }
            else
            {
                // On failure, the national id in the model is reset to its original value.
                viewModel.NationalId = viewModel.OriginalNationalId;
            }
            return response;
        }

        public bool AllowsUpdates(Person person)
        {
            return _personValidationService.AllowsUpdates(person);
        }

        public void SelectZipCode()
        {
            using (IZipCodeSearchView view = _zipCodeSearchViewFactory())
            {
                view.Title = "Select Zip Code";
                view.IsSelectable = true;
                bool found = false;
                // The handler writes the picked address parts into the bound model and rebinds. It
                // also sets found, so focus moves to the phone number only after an actual pick.
                view.ItemSelected += (sender, args) =>
                                         {
                                             PersonDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
                                             viewModel.ZipCode = args.Code;
                                             viewModel.City = args.City;
                                             viewModel.State = args.State;
                                             viewModel.Country = args.Country;
                                             View.BindingView.Bind(viewModel);
                                             found = true;
                                         };
                view.ShowDialog(View);
                if (found)
                {
                    View.SetFocusOnPhoneNumber();
                }
            }
        }

        public void SelectPerson(PersonFocusControls? afterSelectFocusControl, string defaultLastName, string defaultNationalId, string defaultFirstName)
        {
            using (IPersonSearchView view = _personSearchView())
            {
                // A pick from the search dialog always reloads the form, even for the person
                // already shown. Focus then moves to the requested control if one was given.
                view.ItemSelected += 
                    (o, args) =>
                        {
                            Person person = args.Entity as Person;
                            PopulateFromPerson(person, true);
                            // ReSharper disable once PossibleInvalidOperationException
                            if (afterSelectFocusControl != null) View.Focus((PersonFocusControls)afterSelectFocusControl);
                        };
                view.LastName = defaultLastName;
                view.NationalId = defaultNationalId;
                view.FirstName = defaultFirstName;
                view.ShowDialog(View);
            }
        }

        private void PopulateFromPerson(Person person, bool alwaysUpdate)
        {
            // With alwaysUpdate false, a person whose Id equals the view's PersonId leaves the
            // form untouched. The national id lookups pass false and the search dialog passes
            // true.
            if (View.PersonId == person.Id && !alwaysUpdate)
            {
                return;
            }

            // PersonId and Person are set first because GetViewModel builds the model from the
            // view's PersonId.
            View.PersonId = person.Id;
            View.Person = person;

            PersonDetailViewModel viewModel = GetViewModel();

            View.BindingView.Bind(viewModel);
            // Controls are validated again after rebinding, so shown messages match the loaded
            // person.
            View.ValidatingView.ValidateControls();

            if (View.ItemChanged != null)
            {
                View.ItemChanged(this, new IdNameEventArgs(person, person.FullName));
            }
        }

        public bool PopulateFromNationalId()
        {
            PersonDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            // Both parts of the national id are needed; with either missing, no lookup is made and
            // false is returned.
            if (viewModel.NationalIDPrefix == null || viewModel.NationalIDSuffix == null)
            {
                return false;
            }
            Person person = _personService.GetByNationalId((int)viewModel.NationalIDPrefix, (int)viewModel.NationalIDSuffix);
            if (person != null)
            {
                PopulateFromPerson(person, false);
                return true;
            }
            return false;
        }

        public bool PopulateFromNationalId(int suffix)
        {
            ILocalAssociationService localAssociationService = ServiceLocator.Retrieve<ILocalAssociationService>();
            LocalAssociation localAssociation = localAssociationService.GetAssociation();
            // Only the suffix comes from the caller and the prefix is the local association's, so
            // a suffix of 42 is looked up together with the association's prefix.
            Person person = _personService.GetByNationalId(localAssociation.NationalIDPrefix, suffix);
            if (person != null)
            {
                PopulateFromPerson(person, false);
                return true;
            }
            return false;
        }

        public Person GetPerson()
        {
            PersonDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            return _builder.GetPerson(viewModel);
        }

        public string GetDefaultStartingField()
        {
            // LastName is the default. Only an option equal to NationalId, ignoring case, changes
            // it; any other value, empty or null, keeps LastName.
            string defaultField = StartingFields.LastName;
            LocalAssociationOptions options = _localAssociationService.GetOptions();
            if (!string.IsNullOrEmpty(options.DefaultStartingField) && options.DefaultStartingField.ToLower() == StartingFields.NationalId.ToLower())
            {
                defaultField = StartingFields.NationalId;
            }
            return defaultField;
        }

        public void SendMail()
        {
            PersonDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            Person person = _builder.GetPerson(viewModel);

            // A host that set EmailWanted takes over and gets the person with the last-first name
            // format. Otherwise the email service opens a message to the person's address.
            if (View.EmailWanted != null)
            {
                var args = new IdNameEventArgs(person, person.FullNameLastFirstWithInitialAndLineage);
                View.EmailWanted(this, args);
            }
            else
            {
                _emailService.OpenMailMessage(person.EmailAddress, null, null);
            }
        }

        /// <summary>
        /// Handles a zip code chosen in the view's zip code control; it fills the same four fields
        /// as SelectZipCode and then always moves focus to the phone number.
        /// </summary>
        private void ZipCodeSelected(object sender, ZipCodeEventArgs args)
        {
            PersonDetailViewModel viewModel = View.BindingView.GetBoundViewModel();
            viewModel.ZipCode = args.Code;
            viewModel.City = args.City;
            viewModel.State = args.State;
            viewModel.Country = args.Country;
            View.BindingView.Bind(viewModel);
            View.SetFocusOnPhoneNumber();
        }

        private PersonDetailViewModel GetViewModel()
        {
            // The context is checked in the order League, Tournament, NewRole and the first one
            // set wins, so a view with both a League and a Tournament builds for the league. With
            // none set, the plain overload is used.
            if (View.League != null)
            {
                return _builder.GetViewModel(View.PersonId, View.IsViewEnabled, View.IsChangeable, View.League);
            }
            else if (View.Tournament != null)
            {
                return _builder.GetViewModel(View.PersonId, View.IsViewEnabled, View.IsChangeable, View.Tournament);
            }
            else if (View.NewRole != null)
            {
                return _builder.GetViewModel(View.PersonId, View.IsViewEnabled, View.IsChangeable, View.NewRole);
            }
            else
            {
                return _builder.GetViewModel(View.PersonId, View.IsViewEnabled, View.IsChangeable);
            }
        }


    }
}
