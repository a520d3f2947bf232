/*
 * Runs as an application state that checks an opened association before the main view is unlocked.
 * OnEntry fetches fresh services, locks the view and checks the database version. It then runs a
 * chain of checks in IsAssociationValid that stops at the first result carrying any state other
 * than Valid. The returned states are tested in a fixed priority order: each one closes the
 * association or opens a screen and leaves the view locked. Only when none of them is present is
 * the view unlocked and the Valid command raised. Several checks ask for a password that the
 * transmit file service derives from a date or time key.
 */
namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationStates.Validation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;
    using FENROVAN.WinLabs.Presenters.Views;
    using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;

    public class ValidateAssociationState : ApplicationState
    {
        /// <summary>
        /// Raised at the end of OnEntry to request the move out of this state. It is a static
        /// field, so all instances share it.
        /// </summary>
        public static AppCommand Valid = new AppCommand("Valid", "ValidateAssociationState");

        private readonly Func<IGetInputFromUser> _inputViewFactory;
        private IApplicationOptionService _applicationOptionService;
        private ILocalAssociationOfficialService _localAssociationOfficialService;
        private ILocalAssociationService _localAssociationService;
        private IMembershipProductService _membershipProductService;
        private ITransmitFileService _transmitFileService;
        /// <summary>
        /// This field is not set by the constructor and is only assigned in
        /// ResetForNewConfiguration, so IsDatabaseVersionOK relies on OnEntry calling that method
        /// first.
        /// </summary>
        private IVersionService _versionService;

        public ValidateAssociationState(
            IConfiguration config,
            IMainView mainView,
            IApplicationOptionService applicationOptionService,
            ILocalAssociationService localAssociationService,
            ITransmitFileService transmitFileService,
            ILocalAssociationOfficialService localAssociationOfficialService,
            IMembershipProductService membershipProductService,
            Func<IGetInputFromUser> inputViewFactory)
            : base(config, mainView)
        {
            this._applicationOptionService = applicationOptionService;
            this._localAssociationService = localAssociationService;
            this._transmitFileService = transmitFileService;
            this._localAssociationOfficialService = localAssociationOfficialService;
            this._membershipProductService = membershipProductService;
            this._inputViewFactory = inputViewFactory;
        }

        public override void OnEntry()
        {
            // Must run first: it replaces the injected services with ones retrieved from
            // ServiceLocator, and it is the only place _versionService is assigned. Skipping it
            // would leave IsDatabaseVersionOK calling a null field.
            this.ResetForNewConfiguration();

            // The view stays locked on every early return below and is unlocked only when all
            // checks pass.
            this.MainView.Lock(Locking.LockStatus.AssociationIsInvalid);

            var isDbVersionOk = this.IsDatabaseVersionOK();
            if (!isDbVersionOk)
            {
                this.MainView.ApplicationStateMachine.CloseAssociation();
                return;
            }

            var validResult = this.IsAssociationValid();
            // The order of these tests sets priority when a result carries several states. For
            // example, FirstPass can return both MustShowAssociationProperties and
            // SendAndReceiveNeeded, and then only the Send and Receive screen is shown.
            if (validResult.States.Contains(AssociationValidationState.CloseAssociation))
            {
                this.MainView.ApplicationStateMachine.CloseAssociation();
                return;
            }

            if (validResult.States.Contains(AssociationValidationState.FirstTransmitNeeded))
            {
                this.MainView.ShowSendAndReceived();

                return;
            }

            if (validResult.States.Contains(AssociationValidationState.SendAndReceiveNeeded))
            {
                this.MainView.ShowSendAndReceived();

                return;
            }

            if (validResult.States.Contains(AssociationValidationState.MustShowAssociationProperties))
            {
                this.MainView.ShowAssociationProperties();

                return;
            }

            if (validResult.States.Contains(AssociationValidationState.MustShowProductWizard))
            {
                this.MainView.ShowMembershipProductWizard();

                return;
            }

            // Reached only when none of the states tested above is present, for example when the
            // states list holds just Valid or is empty.
            this.MainView.Unlock(Locking.LockStatus.Unlocked);
            this.RaiseStateChangeRequest(Valid);
        }

        /// <summary>
        /// Runs the checks in order and returns the first result whose states contain anything
        /// other than Valid. A result with an empty states list passes, because Any over an empty
        /// list is false. For that reason ValidateAssociationTestDb never stops the chain.
        /// </summary>
        private AssociationValidResult IsAssociationValid()
        {
            var validResponse = new ValidationResponse();
            var localAssociation = this._localAssociationService.GetAssociation();
            // Fetched once and passed to both TransmitCheck and FirstPass, so both see the same
            // answer.
            var oldAssociation = this._localAssociationService.IsAssociationOld();
            var appOptions = this._applicationOptionService.GetOption();

            var passTestDb = this.ValidateAssociationTestDb(localAssociation, appOptions);
            if (passTestDb.States.Any(x => x != AssociationValidationState.Valid))
            {
                return passTestDb;
            }

            var passTransmit = this.TransmitCheck(localAssociation, oldAssociation);
            if (passTransmit.States.Any(x => x != AssociationValidationState.Valid))
            {
                return passTransmit;
            }

            var passFirstPass = this.FirstPass(localAssociation, oldAssociation, appOptions);
            if (passFirstPass.States.Any(x => x != AssociationValidationState.Valid))
            {
                return passFirstPass;
            }

            var passAssocation = this.ValidateAssociation();
            if (passAssocation.States.Any(x => x != AssociationValidationState.Valid))
            {
                return passAssocation;
            }

            var passWizardCheck = this.WizardCheck();
            if (passWizardCheck.States.Any(x => x != AssociationValidationState.Valid))
            {
                return passWizardCheck;
            }
            
            return new AssociationValidResult(validResponse, AssociationValidationState.Valid);
        }

        /// <summary>
        /// Blocks the association when the running entry assembly is older than the latest system
        /// version the version service reports. A null latest record or a null SystemVersion counts
        /// as OK.
        /// </summary>
        private bool IsDatabaseVersionOK()
        {
            var systemVersion = this._versionService.GetLatest();
            var thisSystem = AssemblyUtility.GetEntryAssemblyVersion();

            if (systemVersion != null 
                && systemVersion.SystemVersion != null 
                && thisSystem < systemVersion.SystemVersion)
            {
                this.MainView.SendWarningMessage("WinLABS must be upgraded before opening this Association's data. Restart the application to upgrade");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Works through a list of validated association ids kept in shared state data under
        /// ValidatedAssociations. Once an id is in that list, later calls for the same association
        /// return Valid at once. Otherwise it gathers states from the age, clock and paper-sending
        /// checks.
        /// </summary>
        private AssociationValidResult FirstPass(LocalAssociation localAssociation, bool oldAssociation, ApplicationOption appOptions)
        {
            this.RaiseRequestDataItem(StateDataDefinition.ValidatedAssociations);

            List<long> ids;

            // DataItem is read right after the request. A null value is treated as no list stored
            // yet, so a new list is created and added under the same key.
            if (this.DataItem == null)
            {
                ids = new List<long>();
                this.RaiseAddDataItem(StateDataDefinition.ValidatedAssociations, ids);
            }
            else
            {
                // If the stored value is not a List<long>, a new list is used but never stored, so
                // the id added below is not remembered.
                ids = this.DataItem.Value as List<long>;
                if (ids == null)
                {
                    ids = new List<long>();
                }
            }

            if (ids.Contains(localAssociation.Id))
            {
                return new AssociationValidResult(new ValidationResponse(), AssociationValidationState.Valid);
            }
            
            // The id is recorded before the checks run, so even a pass that ends in
            // CloseAssociation is not repeated by this method for the same association.
            ids.Add(localAssociation.Id);

            var states = new List<AssociationValidationState>();

            if (oldAssociation)
            {
                this.MainView.SendWarningMessage(this._localAssociationService.AssociationOldMessage);
                states.Add(AssociationValidationState.MustShowAssociationProperties);
            }

            // The user is prompted only when ClientClockIsValid returns true and a last database
            // change date is set.
            var passTimeCheck = this._localAssociationService.ClientClockIsValid();

            if (passTimeCheck)
            {
                if (localAssociation.LastDatabaseChangeDate != null)
                {
                    var dt = localAssociation.LastDatabaseChangeDate.Value;
                    var message = this._localAssociationService.AssociationTransmitaDoesntMatchComputerMessage;
                    // The key is the time of day of the last change in HHmmss form, so 14:05:09
                    // gives "140509". It is appended in brackets to the message and also passed to
                    // IsPasswordOk.
                    var key = dt.ToString("HHmmss");
                    message += string.Format(Environment.NewLine + "[{0}].", key);

                    if (this.IsPasswordOk("Please Check the Date and Time on Your Computer", message, key))
                    {
                        // After a correct password the change date is stamped with the current
                        // time and saved, so the next key comes from the new time.
                        localAssociation.LastDatabaseChangeDate = DateTime.Now;
                        this._localAssociationService.Save(localAssociation);
                    }
                    else
                    {
                        // A wrong password returns at once with CloseAssociation, along with any
                        // MustShowAssociationProperties added above.
                        states.Add(AssociationValidationState.CloseAssociation);
                        return new AssociationValidResult(new ValidationResponse(), states);
                    }
                }
            }

            {
                // This block only scopes its locals. The title shows test or production mode, and
                // admins are told which mode applies unless the environment is development and the
                // database is not marked as test.
                var isMarkedAsTestDb = this._localAssociationService.IsDbInTestMode(localAssociation, appOptions);

                this.MainView.SetTitleText(isMarkedAsTestDb);

                var isDbAsDevelopment = (this._localAssociationService.IsEnvironmentDevelopment() && !isMarkedAsTestDb);

                if (this.Config.IsAdmin && !isDbAsDevelopment)
                {
                    var message = isMarkedAsTestDb
                                      ? this._localAssociationService.AssociationMarkedAsTest
                                      : this._localAssociationService.AssociationMarkedAsProduction;
                    this.MainView.SendInformationMessage(message);
                }

                if (localAssociation.TournamentCopy)
                {
                    var message = "This WinLABS database cannot transmit.  It cannot be used to fulfill memberships or awards.";
                    this.MainView.SendWarningMessage(message);
                }
            }

            // Applies only to state associations for which MayBeSendingPaper returns true, and the
            // prompt appears only when the association is old.
            if (this._localAssociationService.MayBeSendingPaper() && localAssociation.IsState)
            {
                if (oldAssociation)
                {
                    var message = "It appears that you have league applications or national dues that have not been transmitted.  All league applications and the national portion of membership dues must be transmitted to national within 20 days.  However, if you have been sending the league applications to Bowling HQ on paper along with a check for the national dues, you will NOT want to resend this information by simply transmitting." + Environment.NewLine + Environment.NewLine + "Have you sent in league applications and checks for national dues to Bowling HQ for leagues and memberships that you have also entered into WinLABS?";
                    if (this.MainView.AskYesNoQuestion(message))
                    {
                        // A null last change date gives the default DateTime here, so the key
                        // becomes "000000".
                        var key = localAssociation.LastDatabaseChangeDate.GetValueOrDefault().ToString("HHmmss");
                        var passOk = this.IsPasswordOk("Enter password", "", key);

                        if (passOk)
                        {
                            message = "We will now update your WinLABS data.";
                            this.MainView.SendConfirmationMessage(message);

                            message = "The update to your database is complete."
                                      + Environment.NewLine + Environment.NewLine
                                      + "All leagues and memberships previously entered into WinLABS must be sent to Bowling HQ on paper.  All leagues and memberships entered into WinLABS from this point forward should be transmitted to Bowling HQ electronically."
                                      + Environment.NewLine + Environment.NewLine
                                      + "You should now create and send a transmittal to Bowling HQ.";
                            this.MainView.SendWarningMessage(message);

                            // Answering yes with the right password and answering no both add
                            // SendAndReceiveNeeded, while a wrong password adds CloseAssociation.
                            states.Add(AssociationValidationState.SendAndReceiveNeeded);
                        }
                        else
                        {
                            message = "The password entered is not correct";
                            this.MainView.SendWarningMessage(message);
                            states.Add(AssociationValidationState.CloseAssociation);
                        }
                    }
                    else
                    {
                        message = "To stop receiving this message, you should create and send a new transmittal.";
                        this.MainView.SendInformationMessage(message);
                        states.Add(AssociationValidationState.SendAndReceiveNeeded);
                    }
                }
            }

            return new AssociationValidResult(new ValidationResponse(), states);
        }

        /// <summary>
        /// Shows a new input dialog from the factory and compares what is left in Input with the
        /// upper-cased password from TransmitPassword(key). For admins the box is pre-filled with
        /// that password, so accepting it unchanged passes, while other users start with an empty
        /// box. The comparison is ordinal and case-sensitive, so a lower-case entry does not match.
        /// </summary>
        private bool IsPasswordOk(string caption, string message, string key)
        {
            var inputView = this._inputViewFactory();

            inputView.Caption = caption;
            inputView.Message = message;

            var fullPassword = this._transmitFileService.TransmitPassword(key).ToUpper();
            var input = this.Config.IsAdmin ? fullPassword : "";
            inputView.Input = input;
            inputView.ShowDialog(this.MainView);

            var userInput = inputView.Input;

            return userInput == fullPassword;
        }

        /// <summary>
        /// True when the service returns no membership products filtered on today's date, with the
        /// other two filters passed as null.
        /// </summary>
        private bool MustShowProductWizard()
        {
            var products = this._membershipProductService.GetFilteredProductList(DateTime.Today, null, null);

            return products.Count == 0;
        }

        private void ResetForNewConfiguration()
        {
            this._versionService = ServiceLocator.Retrieve<IVersionService>();
            this._applicationOptionService = ServiceLocator.Retrieve<IApplicationOptionService>();
            this._localAssociationService = ServiceLocator.Retrieve<ILocalAssociationService>();
            this._transmitFileService = ServiceLocator.Retrieve<ITransmitFileService>();
            this._localAssociationOfficialService = ServiceLocator.Retrieve<ILocalAssociationOfficialService>();
            this._membershipProductService = ServiceLocator.Retrieve<IMembershipProductService>();
        }

        /// <summary>
        /// Fantasy doubles, state, tournament-copy and old associations skip this check and get
        /// Valid. For the rest the returned states list may be empty, which IsAssociationValid also
        /// treats as a pass.
        /// </summary>
        private AssociationValidResult TransmitCheck(LocalAssociation localAssociation, bool oldAssociation)
        {
            var states = new List<AssociationValidationState>();

            if (localAssociation.IsFantasyDoubles || localAssociation.IsState || localAssociation.TournamentCopy || oldAssociation)
            {
                return new AssociationValidResult(new ValidationResponse(), AssociationValidationState.Valid);
            }

            var appOptions = this._applicationOptionService.GetOption();
            // Both flags must be true; otherwise FirstTransmitNeeded is returned before any
            // deadline check runs.
            var createdWinlabs12ThisIsSent = appOptions.HasCreatedWinLABS12TransmittalFile && appOptions.HasSentWinLABS12TransmittalFile;
            if (!createdWinlabs12ThisIsSent)
            {
                this.MainView.SendInformationMessage("As part of the migration from WinLABS 10 to WinLABS 12, a transmittal must be created and sent. Click OK to continue.");
                return new AssociationValidResult(new ValidationResponse(), AssociationValidationState.FirstTransmitNeeded);
            }
            
            var passOk = false;
            if (this._localAssociationService.TransmitDaysCutOffHasBeenExceeded())
            {
                var message = "More than 20 days has passed since you last communicated with Bowling HQ.  You must go to the Tools drop down menu, choose 'Send/Receive Data...' andclick on the button marked 'Send and Receive Now'.  If the WinLABS Help Desk has given you a password to bypass this requirement, enter it now.";

                // The key is today's date in yyyyMMdd form. The result is negated, so passOk is
                // true when the entered password does not match, and only then is
                // SendAndReceiveNeeded added.
                passOk = !this.IsPasswordOk("Communication Required", message, DateTime.Now.ToString("yyyyMMdd"));

                if (passOk)
                {
                    states.Add(AssociationValidationState.SendAndReceiveNeeded);
                }
            }

            if (this._localAssociationService.ShouldWarnOfTransmitCutOffBeingClose())
            {
                var message =
                    string.Format(
                        "You must communicate with Bowling HQ every 20 days.  You have {0} more day(s) (including today) before communication with Bowling HQ is required.  Please go to the Tools drop down menu, choose 'Send/Receive Data...' and click on the button marked 'Send and Receive Now' as soon as possible.",
                        this._localAssociationService.DaysRemaining());
                this.MainView.SendWarningMessage(message);
            }

            if (this._localAssociationService.ForceUserToTransmit())
            {
                var message = "More than 20 days has passed since you last transmitted league applications and bowler memberships.  You need to transmit this information to Bowling HQ before entering more data into WinLABS.  If the help desk has given you a password to bypass this check, enter it now.";

                // The same negation applies here. When the password does match, the warning
                // counter is reset to 0 and saved instead.
                passOk = !this.IsPasswordOk("Please Check the Date and Time on Your Computer", message, DateTime.Now.ToString("yyyyMMdd"));

                if (passOk)
                {
                    states.Add(AssociationValidationState.SendAndReceiveNeeded);
                }
                else
                {
                    localAssociation.TransmittalWarningsGiven = 0;
                    this._localAssociationService.Save(localAssociation);
                }
            }
            else if (this._localAssociationService.DaysBeforeTransmittalRequired() <= 5)
            {
                // Reached when transmitting is not forced and 5 or fewer days remain, so each pass
                // through here adds one to the counter and saves it. A null counter stays null,
                // because lifted addition with null gives null.
                localAssociation.TransmittalWarningsGiven = (short?)(localAssociation.TransmittalWarningsGiven + 1);
                this._localAssociationService.Save(localAssociation);

                var message =
                    string.Format(
                        "League applications and the national portion of membership dues must be transmitted to national within 20 days.  You have {0} more day(s) (including today) to transmit this information to Bowling HQ.  After {1} day(s) you will be required to transmit before you can continue to use WinLABS."
                        + Environment.NewLine + Environment.NewLine
                        + "This reminder will be displayed at least {2} more times before you must transmit.  Please transmit as soon as possible.", this._localAssociationService.DaysBeforeTransmittalRequired(), this._localAssociationService.DaysBeforeTransmittalRequired(), this._localAssociationService.TransmittalWarningsRemaining());
                this.MainView.SendWarningMessage(message);

                // Once no warnings remain, the user is sent to Send and Receive even though the
                // deadline has not passed.
                if (this._localAssociationService.TransmittalWarningsRemaining() == 0)
                {
                    states.Add(AssociationValidationState.SendAndReceiveNeeded);
                }
            }

            return new AssociationValidResult(new ValidationResponse(), states);
        }

        /// <summary>
        /// Acts only in the development environment, and every path returns an empty states list. A
        /// database that is not marked as test is switched over by copying TestFTPServer into
        /// ProductionFTPServer and saving the options. The title is set to test before a failed
        /// save throws an Exception carrying the validation message.
        /// </summary>
        private AssociationValidResult ValidateAssociationTestDb(LocalAssociation localAssociation, ApplicationOption appOptions)
        {
            if (!this._localAssociationService.IsEnvironmentDevelopment())
            {
                return new AssociationValidResult(new ValidationResponse(), new List<AssociationValidationState>());
            }

            var isMarkedAsTestDb = this._localAssociationService.IsDbInTestMode(localAssociation, appOptions);

            if (!isMarkedAsTestDb)
            {
                var message = "This database is marked as a production database."
                              + Environment.NewLine + "We are now changing it to testing. Don't use Production Databases with testing software.";
                this.MainView.SendWarningMessage(message);

                appOptions.ProductionFTPServer = appOptions.TestFTPServer;

                var response = this._applicationOptionService.Save(appOptions);

                this.MainView.SetTitleText(true);

                if (!response.IsSuccessful)
                {
                    throw new Exception(response.ValidationMessage);
                }
            }

            return new AssociationValidResult(new ValidationResponse(), new List<AssociationValidationState>());
        }

        /// <summary>
        /// A failed officials check adds MustShowAssociationProperties and shows its errors.
        /// Property messages are then shown one by one, and any Error-type message from either
        /// source adds MustShowAssociationProperties again, so the state can appear twice. The
        /// response returned comes from ValidateLocalAssociation, not from these messages.
        /// </summary>
        private AssociationValidResult ValidateAssociation()
        {
            var states = new List<AssociationValidationState>();
            var validationMessages = new List<ValidationMessage>();

            var props = this._localAssociationService.GetProperties();
            var officialsResponse = this._localAssociationOfficialService.ValidateAssociation(props, DateTime.Today);
            if (!officialsResponse.IsSuccessful)
            {
                states.Add(AssociationValidationState.MustShowAssociationProperties);
                this.MainView.ShowOnlyErrors(officialsResponse);
            }

            validationMessages.AddRange(officialsResponse.ValidationMessages);

            var propertiesResponse = this._localAssociationService.ValidateProperties(props);

            validationMessages.AddRange(propertiesResponse.ValidationMessages);

            foreach (var message in propertiesResponse.ValidationMessages)
            {
                // Only Info messages go out as information; every other type, errors included, is
                // shown as a warning.
                if (message.MessageType == ValidationIssueType.Info)
                {
                    this.MainView.SendInformationMessage(message.Message);
                }
                else
                {
                    this.MainView.SendWarningMessage(message.Message);
                }
            }

            var hardValidation = validationMessages.Where(v => v.MessageType == ValidationIssueType.Error).ToList();
            if (hardValidation.Any())
            {
                states.Add(AssociationValidationState.MustShowAssociationProperties);
            }

            var localAssiocationValidation = this._localAssociationService.ValidateLocalAssociation();

            return new AssociationValidResult(localAssiocationValidation, states);
        }

        /// <summary>
        /// The last check in the chain: returns MustShowProductWizard when MustShowProductWizard
        /// finds no products for today, and Valid otherwise.
        /// </summary>
        private AssociationValidResult WizardCheck()
        {
            var mustShowProduct = this.MustShowProductWizard();
            if (mustShowProduct)
            {
                return new AssociationValidResult(new ValidationResponse(), AssociationValidationState.MustShowProductWizard);
            }

            return new AssociationValidResult(new ValidationResponse(), AssociationValidationState.Valid);
        }
    }
}
