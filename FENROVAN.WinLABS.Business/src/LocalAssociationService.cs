/*
 * Manages the single local association record for this database and publishes it to the shared
 * Configuration object, which later calls read for its id. GetAssociation and OpenAssociation load
 * the first stored association and refresh Configuration on every call, and most methods here
 * start by calling one of them, so each check works on freshly read data. The transmittal checks
 * compare stored communication, change and membership dates with a 20-day limit and a 13-day
 * warning threshold, and exempt test databases, state offices and tournament copies. Saves go
 * through the DataChangeService base, whose SaveCore override writes through the provider and
 * reloads the record into Configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;
using FENROVAN.WinLabs.Presenters.Validation;

namespace FENROVAN.WinLABS.Business
{
    public class LocalAssociationService : DataChangeService<LocalAssociation>, ILocalAssociationService, ILocalAssociationReportService
    {
        /// <summary>
        /// DaysRemaining, TransmitDaysCutOffHasBeenExceeded, DaysBeforeTransmittalRequired and
        /// HasAssociationTransmitted all measure elapsed days against this limit.
        /// </summary>
        public const int MaxDaysWithoutTransmittal = 20; // 21 days (21 - 1)
        /// <summary>
        /// ShouldWarnOfTransmitCutOffBeingClose returns true from day 13 through day 20 inclusive.
        /// </summary>
        public const int StartWarningAboutTransmittalNeededAfter = 13; // 7 days prior to MaxDaysWithoutTransmittal

        #region Public Properties

        public SimpleLookup ForeignRegionState
        {
            // Builds a new lookup on every read, with id -1 and code "FR", so callers never share
            // one instance.
            get { return new SimpleLookup("Foreign Region", -1L) { Code = "FR" }; }
        }

        public string AssociationOldMessage
        {
            get
            {
                return
                    "This association is not identified as a FENROVAN association.  Please contact the WinLABS Helpdesk to properly complete the chartering process.";
            }
        }

        public string AssociationTransmitaDoesntMatchComputerMessage
        {
            get
            {
                return
                    "The date and time on this computer do not match the date and time of the last computer to use WinLABS.  Please review the date and time on this computer.  " +
                    Environment.NewLine + Environment.NewLine +
                    "If you believe the date and time to be correct, please call the Bowling Headquarter's helpdesk for assistance";
            }
        }

        public string AssociationMarkedAsTest
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("This database is marked as a test/training database.");
                sb.AppendLine("It should NOT be used to process real leagues and members.");
                sb.AppendLine("It will function just like a normal database with the following exceptions:");
                sb.AppendLine();
                sb.AppendLine(" - League kits will not be sent.");
                sb.AppendLine(" - Your bank account will not be debited for membership dues.");
                sb.AppendLine(" - No membership benefits will be fulfilled.");

                return sb.ToString();
            }
        }

        public string AssociationMarkedAsProduction
        {
            get
            {
                return
                    "This database is marked as a production database." + Environment.NewLine +
                    "It should NOT be used for testing.";
            }
        }
        #endregion

        #region Public Methods


        /// <summary>
        /// Kept apart from the base class so that ValidateLocalAssociation can call the
        /// association-specific Validate directly.
        /// </summary>
        private readonly IAssociationService _associationService;
        private readonly ILocalAssociationProvider _provider;
        private readonly ILocalAssociationOptionsProvider _optionsProvider;
        private readonly IApplicationOptionService _applicationOptionService;
        private readonly ILocalAssociationPropertiesProvider _propertiesProvider;
        /// <summary>
        /// Lazy, so the official service is only resolved when ValidateProperties reaches the
        /// delegate-count check.
        /// </summary>
        private readonly Lazy<ILocalAssociationOfficialService> _officialProvider;
        private readonly IBowlerMembershipProvider _bowlerMembershipProvider;
        private readonly IPackageSentProvider _packageSentProvider;
        private readonly ILocalAssociationValidationService _localAssociationValidationService;
        private readonly ILeagueSeasonService _seasonService;
        private readonly IConfiguration _config;

        /// <summary>
        /// The validation service and provider go to the base class and are also kept here;
        /// xmitChangeService is only forwarded to the base.
        /// </summary>
        public LocalAssociationService(IConfiguration config, ICacheService cacheService,
            ILocalAssociationValidationService localAssociationValidationService, IAssociationService associationService,
            ILocalAssociationProvider localAssociationProvider, ILocalAssociationOptionsProvider optionsProvider,
            ILocalAssociationPropertiesProvider propertiesProvider,
            Lazy<ILocalAssociationOfficialService> localAssociationOfficialService, IXmitChangeService<LocalAssociation> xmitChangeService,
            IBowlerMembershipProvider bowlerMembershipProvider, IPackageSentProvider packageSentProvider,
            IDeletedObjectService deletedObjectService, ILeagueSeasonService seasonService, IApplicationOptionService applicationOptionService)
            : base(config, localAssociationValidationService, localAssociationProvider, cacheService, deletedObjectService, xmitChangeService)
        {
            _provider = localAssociationProvider;
            _associationService = associationService;
            _optionsProvider = optionsProvider;
            _propertiesProvider = propertiesProvider;
            _officialProvider = localAssociationOfficialService;
            _bowlerMembershipProvider = bowlerMembershipProvider;
            _packageSentProvider = packageSentProvider;
            _seasonService = seasonService;
            _applicationOptionService = applicationOptionService;
            _localAssociationValidationService = localAssociationValidationService;
            _config = config;
        }

        /// <summary>
        /// Loads the association through OpenAssociation and then attaches the matching Association
        /// looked up by FENROVANAssociationNo. It republishes to Configuration afterwards so that
        /// the stored LocalAssociation is the instance that carries the attached Association.
        /// </summary>
        public LocalAssociation GetAssociation()
        {
            LocalAssociation localAssociation = OpenAssociation();
            localAssociation.Association = this._associationService.GetByLocalAssociationNumber(localAssociation.FENROVANAssociationNo);

            Configuration.LocalAssociationId = localAssociation.Id;
            Configuration.LocalAssociationName = localAssociation.AssociationName;
            Configuration.LocalAssociationNationalIdPrefix = localAssociation.NationalIDPrefix;
            Configuration.LocalAssociation = localAssociation;
            return localAssociation;
        }

        public LocalAssociation OpenAssociation()
        {
            // Only the first stored association is used; if none exists, an exception is thrown
            // and no Configuration value is set.
            LocalAssociation localAssociation = GetAssociations().FirstOrDefault();
            if (localAssociation == null)
                throw new Exception("Local Association was not found");

            // Other methods, such as GetOptions and GetProperties, read LocalAssociationId from
            // here, so this must run before them.
            Configuration.LocalAssociationId = localAssociation.Id;
            Configuration.LocalAssociationName = localAssociation.AssociationName;
            Configuration.LocalAssociationNationalIdPrefix = localAssociation.NationalIDPrefix;
            Configuration.LocalAssociation = localAssociation;
            return localAssociation;
        }

        public bool IsNewAssociation()
        {
            LocalAssociation localAssociation = this.OpenAssociation();
            // An association with no recorded transmittal date counts as new.
            return localAssociation.LastTransmittalDate == null;
        }

        public void UpdatePropertiesFrom(Association association)
        {
            // GetAssociation re-reads the record, so the copied values replace whatever is stored,
            // and the save goes straight to the provider without base-class validation.
            LocalAssociation localAssociation = this.GetAssociation();

            localAssociation.FENROVANAssociationNo = association.LocalAssociationNo;
            localAssociation.Address1 = association.AssociationAddress1;
            localAssociation.Address2 = association.AssociationAddress2;
            localAssociation.City = association.AssociationCity;
            localAssociation.ActualState = association.State;
            localAssociation.State = association.AssociationState;
            localAssociation.Country = association.AssociationCountry;
            localAssociation.Zip = association.AssociationZIP;
            localAssociation.Phone = association.AssociationPhone;
            localAssociation.Email = association.AssociationEmail;
            localAssociation.Fax = association.AssociationFax;
            localAssociation.AssociationWebSite = association.AssociationWebsite;
            localAssociation.NationalIDPrefix = association.NationalIDPrefix;

            _provider.Save(localAssociation);
        }

        /// <summary>
        /// Replaces every character that is not a letter, digit, space or hyphen with a space, then
        /// replaces each two-space pair with one. Example: "St. Louis" becomes "St  Louis" and then
        /// "St Louis". Null, empty or whitespace-only input returns an empty string.
        /// </summary>
        public string CleanAssociationName(string rawName)
        {
            if (!string.IsNullOrWhiteSpace(rawName))
            {
                StringBuilder builder = new StringBuilder();

                foreach (char c in rawName)
                {
                    if (IsValidAssociationNameChar(c))
                    {
                        builder.Append(c);
                    }
                    else
                    {
                        builder.Append(" ");
                    }
                }
                return builder.ToString().Replace("  ", " ");
            }
            return "";
        }

        public bool IsValidAssociationName(string dbName)
        {
            // Returns true when at least one character falls outside the set accepted by
            // IsValidAssociationNameChar.
            return dbName.Any(c => !IsValidAssociationNameChar(c));
        }

        public void CreateNewAssociation(string name)
        {
            LocalAssociation association = new LocalAssociation();
            association.AssociationName = name;
            association.DefaultCountry = "US";
            association.ActualState = "AL";
            // The default average year comes from the season service's range string for today, and
            // seasons default to the WinterOnly code.
            association.DefaultAverageYear = this._seasonService.GetBowlingYearRangeString(DateTime.Today);
            association.DefaultAverageSeasons = DefaultAverageSeasons.WinterOnly.Code;

            try
            {
                // Validation is turned off only for this save, and the finally block restores it
                // even if Save throws.
                this.SkipValidation = true;
                this.Save(association);
            }
            finally
            {
                // Reset here in case save fails
                this.SkipValidation = false;
            }
        }

        public List<LocalAssociation> GetAssociations()
        {
            return _provider.Get();
        }

        /// <summary>
        /// Runs when the base class saves; reloading afterwards means Configuration holds the
        /// stored record with its Association attached, not the caller's in-memory entity.
        /// </summary>
        protected override void SaveCore(LocalAssociation entity)
        {
            this._provider.Save(entity);

            // Get the updated association information
            Configuration.LocalAssociation = this.GetAssociation();
        }

        public LocalAssociationOptions GetOptions()
        {
            // Reads the options keyed by Configuration.LocalAssociationId, so an association must
            // already have been opened. A blank DefaultStartingField is filled with "Last Name" in
            // the returned object only; it is not saved.
            LocalAssociationOptions options = _optionsProvider.Get(Configuration.LocalAssociationId);
            if (string.IsNullOrEmpty(options.DefaultStartingField))
            {
                options.DefaultStartingField = "Last Name";
            }
            return options;
        }

        public long SaveOptions(LocalAssociationOptions localAssociationOptions)
        {
            // The options id is forced to the current association id, so options are always stored
            // against the open association whatever id the caller set.
            localAssociationOptions.Id = Configuration.LocalAssociationId;
            long id = _optionsProvider.Save(localAssociationOptions);

            Configuration.LocalAssociation = this.GetAssociation();
            return id;
        }

        public LocalAssociationProperties GetProperties()
        {
            return _propertiesProvider.Get(Configuration.LocalAssociationId);
        }

        public BaseResponse SaveProperties(LocalAssociationProperties localAssociationProperties)
        {
            // Sets the id before validating so ValidateProperties can load the stored record for
            // the delegate comparison; on failure the validation response is returned and nothing
            // is saved.
            localAssociationProperties.Id = Configuration.LocalAssociationId;

            ValidationResponse validationResponse = this.ValidateProperties(localAssociationProperties);
            if (!validationResponse.IsSuccessful)
            {
                return validationResponse;
            }

            _propertiesProvider.Save(localAssociationProperties);

            Configuration.LocalAssociation = this.GetAssociation();
            return BaseResponse.Success;
        }

        /// <summary>
        /// Moves AgeAsOf to the given year, keeping its month and day through the leap-year helper,
        /// and sets DefaultAverageYear to the plain year number; Save then runs the base-class
        /// validation.
        /// </summary>
        public void UpdateYearOptionsTo(int year)
        {
            LocalAssociation association = GetAssociation();

            DateTime? ageAsOf = association.AgeAsOf;
            if (ageAsOf != null)
            {
                association.AgeAsOf = DateUtility.CreateDateWithLeapYearConsideration(year, ageAsOf.Value.Month, ageAsOf.Value.Day);
            }

            association.DefaultAverageYear = year.ToString();

            Save(association);
        }

        public ValidationResponse ValidateProperties(LocalAssociationProperties associationProperties)
        {
            // Errors are collected instead of returning early, so a caller sees every problem in
            // one response.
            ValidationResponse response = new ValidationResponse();

            if (associationProperties.Country == Country.USA.Code && string.IsNullOrWhiteSpace(associationProperties.State))
            {
                response.AddErrorMessage("A state must be selected if USA is the country");
            }

            bool isValid = DataValidator.ValidateEmail(associationProperties.Email, false);
            if (!isValid)
            {
                response.AddErrorMessage("The email address format is not correct.  It must include an at sign '@' and a period.");
            }

            LocalAssociation currentAssociation = null;
            // An id of 0 means there is no stored record, so the delegate check below is skipped.
            if (associationProperties.Id != 0)
            {
                currentAssociation = this._provider.Get(associationProperties.Id);
            }

            if (currentAssociation != null)
            {
                short? newDelegateValue = associationProperties.FENROVANAdjustedMaximumDelegates;

                // Checked only when the value changed and is not being cleared. Example: changing
                // the adjusted delegates to 3 while 4 officials hold the AssociationManager role
                // today adds the error; 4 or more passes.
                if (currentAssociation.FENROVANAdjustedMaximumDelegates != newDelegateValue
                    && newDelegateValue != null)
                {
                    List<LocalAssociationOfficial> officials = this._officialProvider.Value.GetInRangeByRole(DateTime.Today, DateTime.Today,
                     AssociationOfficers.AssociationManager.Code);

                    if (newDelegateValue.Value < officials.Count)
                    {
                        response.AddErrorMessage("The adjusted delegates must be greater than or equal to the number of delegate roles set up for the Association for the current date range.");
                    }
                }
            }

            return response;
        }

        /// <summary>
        /// Returns 20 for exempt databases or when no date is found. Otherwise it takes the oldest
        /// DateModified among memberships still flagged for transmission and subtracts its age in
        /// days from 20, never going below 0. Example: a change made 5.6 days ago rounds to 6
        /// through Convert.ToInt32, leaving 14.
        /// </summary>
        public int DaysBeforeTransmittalRequired()
        {
            LocalAssociation association = this.GetAssociation();

            // A true a test database, state office or training office does not have a need to ever transmit
            if (!association.TestDatabaseFlag &&
                !association.IsState &&
                !association.TournamentCopy)
            {
                IEnumerable<BowlerMembership> memberships = this._bowlerMembershipProvider.Get().Where(b => b.XmitChangeFlag);
                DateTime? memershipDate = memberships.Select(d => d.DateModified).Min();
                if (memershipDate != null)
                {
                    double daysSinceChange = (DateTime.Now - memershipDate.Value).TotalDays;
                    int daysBeforeTransmittalRequired = MaxDaysWithoutTransmittal - Convert.ToInt32(daysSinceChange);
                    int daysToTransmit = daysBeforeTransmittalRequired < 0 ? 0 : daysBeforeTransmittalRequired;
                    return daysToTransmit;
                }
            }

            return MaxDaysWithoutTransmittal;
        }

        /// <summary>
        /// Allows three warnings in total: null gives 0, 0 gives 3, 1 gives 2, and 3 or more gives
        /// 0.
        /// </summary>
        public int TransmittalWarningsRemaining()
        {
            LocalAssociation association = this.GetAssociation();

            int warningsRemaining = 0;

            if (association.TransmittalWarningsGiven != null)
            {
                if (association.TransmittalWarningsGiven >= 3 && association.TransmittalWarningsGiven != null)
                {
                    warningsRemaining = 0;
                }
                else
                {
                    warningsRemaining = 3 - association.TransmittalWarningsGiven.Value;
                }
            }

            return warningsRemaining;
        }

        public bool ForceUserToTransmit()
        {
            LocalAssociation association = this.GetAssociation();

            // Forces a transmit only for a non-exempt database that has both reached 0 days before
            // transmittal is required and used up its warnings.
            bool forceUser = (!association.TestDatabaseFlag &&
                              !association.IsState &&
                              !association.TournamentCopy &&
                              (DaysBeforeTransmittalRequired() == 0 && TransmittalWarningsRemaining() == 0)
                );

            return forceUser;
        }

        /// <summary>
        /// Old means flagged under one of the legacy affiliations without the FENROVAN flag.
        /// </summary>
        public bool IsAssociationOld()
        {
            bool isOldAssociation = false;
            LocalAssociation association = this.GetAssociation();

            if (association != null)
            {
                isOldAssociation = (!association.IsFENROVAN && (association.IsABC || association.IsWIBC || association.IsYABA));
            }

            return isOldAssociation;
        }

        /// <summary>
        /// Returns true only when the stored LastDatabaseChangeDate is more than two hours later
        /// than this computer's clock and the database is not a test, state or tournament copy, nor
        /// an old association. A missing change date becomes DateTime.MinValue, which never
        /// triggers it.
        /// </summary>
        public bool ClientClockIsValid()
        {
            bool isOldAssociation = this.IsAssociationOld();
            LocalAssociation association = this.GetAssociation();

            bool isAheadOfClient = (association.LastDatabaseChangeDate.GetValueOrDefault() > DateTime.Now.AddHours(2));
            bool runCheck = (isAheadOfClient && !association.TestDatabaseFlag && !association.IsState && !association.TournamentCopy && !isOldAssociation);

            return runCheck;
        }

        public bool HasAssociationTransmitted()
        {
            bool transmitted = false;

            LocalAssociation association = this.GetAssociation();

            if (association != null)
            {
                // True when more than 20 days have passed since LastDatabaseChangeDate (a missing
                // date counts as DateTime.MinValue, so it is always over) and the association is
                // not exempt and not old.
                transmitted = ((DateTime.Now - association.LastDatabaseChangeDate.GetValueOrDefault()).TotalDays > MaxDaysWithoutTransmittal && !association.TestDatabaseFlag && !association.IsState && !association.TournamentCopy && !IsAssociationOld());
            }

            return transmitted;
        }

        public bool TransmitDaysCutOffHasBeenExceeded()
        {
            LocalAssociation association = this.GetAssociation();
            return this.TransmitDaysCutOffHasBeenExceeded(association);
        }

        public bool TransmitDaysCutOffHasBeenExceeded(LocalAssociation association)
        {
            // Example: 21 days since the last communication returns true, 20 returns false; an
            // association that has never transmitted counts as 21 and so always returns true.
            int daysSinceLastTransmission = GetDaysSinceLastTransmission(association);

            // if more than 20 days have passed then user has to transmit
            return daysSinceLastTransmission > MaxDaysWithoutTransmittal;
        }

        public bool ShouldWarnOfTransmitCutOffBeingClose()
        {
            LocalAssociation association = this.GetAssociation();
            return this.ShouldWarnOfTransmitCutOffBeingClose(association);
        }

        public bool ShouldWarnOfTransmitCutOffBeingClose(LocalAssociation association)
        {

            int daysSinceLastTransmission = GetDaysSinceLastTransmission(association);

            if (daysSinceLastTransmission >= StartWarningAboutTransmittalNeededAfter
                && daysSinceLastTransmission <= MaxDaysWithoutTransmittal)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Number of days till transmittal is required. Once it reaches 0 (after 20 days), transmittal is required.
        /// </summary>
        public int DaysRemaining()
        {
            LocalAssociation association = this.GetAssociation();
            return this.DaysRemaining(association);
        }

        /// <summary>
        /// Number of days till transmittal is required. Once it reaches 0 (after 20 days), transmittal is required.
        /// </summary>
        public int DaysRemaining(LocalAssociation association)
        {
            // Example: 15 days since the last communication leaves 5; never transmitted counts as
            // 21, which goes negative and is clamped to 0.
            int daysSinceLastTransmission = this.GetDaysSinceLastTransmission(association);

            int daysRemaining = MaxDaysWithoutTransmittal - daysSinceLastTransmission;
            if (daysRemaining < 0)
            {
                daysRemaining = 0;
            }

            return daysRemaining;
        }

        public bool MayBeSendingPaper()
        {
            bool mySendingPaper = false;
            LocalAssociation association = this.GetAssociation();

            // Test databases always return false.
            if (association != null && !association.TestDatabaseFlag)
            {
                // First time sending from this database, so transmittalbatchno is still 0
                if (association.LastTransmittalBatchNo.GetValueOrDefault() == 0)
                {
                    // On a first transmission, true if any membership that was transmitted, is not
                    // voided and is not marked do-not-transmit was purchased more than 60 days
                    // ago.
                    mySendingPaper = _bowlerMembershipProvider.Get().Any(b => b.Transmitted && !b.Voided && !b.DoNotTransmit && b.PurchaseDate < DateTime.Now.AddDays(-60));
                }
                else
                {
                    // After earlier transmittals, true if any "Transmittal" package for this
                    // association has been sent, or was created more than 120 days ago.
                    mySendingPaper = _packageSentProvider.GetPackageSentsByLocalAssociationId(association.Id).Any(p => p.Topic == "Transmittal" && (p.Sent != null || (p.Created != null && p.Created < DateTime.Now.AddDays(-120))));
                }
            }

            return mySendingPaper;
        }

        public ValidationResponse ValidateLocalAssociation()
        {
            LocalAssociation association = GetAssociation();
            return _localAssociationValidationService.Validate(association);
        }

        public string GetMailToCountry(string country)
        {
            if (string.IsNullOrWhiteSpace(country))
            {
                return "";
            }

            // Reads the association cached in Configuration instead of reloading it, so an
            // association must already be open. The country is returned only when it differs from
            // the association's own country.
            LocalAssociation association = (LocalAssociation)Configuration.LocalAssociation;
            if (association.Country == country)
            {
                // Do not need to add Country if it is clear
                return "";
            }

            return country;
        }

        public string GetFinalAverageNote()
        {
            LocalAssociation association = this.GetAssociation();
            return association.FinalAverageNote;
        }

        public void UpdateFinalAverageNote(string note)
        {
            LocalAssociation association = this.GetAssociation();
            association.FinalAverageNote = note;
            this.Save(association);
        }

        public string GetMembershipValidationNote()
        {
            LocalAssociation association = this.GetAssociation();
            return association.MembershipValidationNote;
        }

        public void UpdateMembershipValidationNote(string note)
        {
            LocalAssociation association = this.GetAssociation();
            association.MembershipValidationNote = note;
            this.Save(association);
        }

        public bool IsEnvironmentDevelopment()
        {
            // Compares the configured environment name with "staging" and "development", ignoring
            // case; a null or empty name returns false.
            if (!string.IsNullOrEmpty(this._config.Environment))
            {
                if (this._config.Environment.Equals("staging", StringComparison.InvariantCultureIgnoreCase) || this._config.Environment.Equals("development", StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsDbInTestMode(LocalAssociation localAssociation, ApplicationOption appOptions)
        {
            if (localAssociation.TestDatabaseFlag)
            {
                return true;
            }
            // Lower-cases the FTP server name before the "test" search, so any casing matches;
            // ProductionFTPServer must not be null when the flag is off.
            if (appOptions.ProductionFTPServer.ToLower().Contains("test"))
            {
                return true;
            }
            return false;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Both null checks come before the date math. Note that the day count uses
        /// LastCommunication, not LastTransmittalDate.
        /// </summary>
        private int GetDaysSinceLastTransmission(LocalAssociation association)
        {
            // If the Trans. Date or Last Updated is NULL, then we know
            // that they have never transmitted, so we return 21 to say
            // that they MUST transmit
            if (association.LastTransmittalDate == null)
            {
                return (MaxDaysWithoutTransmittal + 1);
            }

            if (association.LastCommunication == null)
            {
                return (MaxDaysWithoutTransmittal + 1);
            }

            DateTime transmitDate = association.LastCommunication.Value;
            // DateTime.Today is midnight and TimeSpan.Days drops the fraction, so only whole days
            // count; a communication earlier today counts as 0.
            int daysSinceLastTransmission = (DateTime.Today - transmitDate).Days;
            return daysSinceLastTransmission;
        }

        private static bool IsValidAssociationNameChar(char c)
        {
            // Used by CleanAssociationName and IsValidAssociationName: char.IsLetterOrDigit
            // accepts Unicode letters and digits, not just ASCII.
            return char.IsLetterOrDigit(c) || c == ' ' || c == '-';
        }

        #endregion
    }
}
