/*
 * Holds the state of one bowler achievement award application for a screen to bind to. Every
 * notifying property keeps its own backing field, and its setter runs the same three steps:
 * compare, assign, then raise OnPropertyChanged with the property's name. No setter reads or
 * changes another property. The enable flags, the status text and the dates therefore stay
 * separate, and code outside this class must set each of them.
 */
using System;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    /// <summary>
    /// A bowler's achievement award application: its status, notes, award dates and the flags that
    /// turn the screen's actions on and off. Every setter notifies only on a real change.
    /// </summary>
    public class BowlerAchievementApplicationViewModel : BaseViewModel
    {
        /// <summary>
        /// The constructor sets nothing. A new instance starts with every flag false and every
        /// string, date and LocalAssociation null, so all actions begin turned off until they are
        /// set.
        /// </summary>
        public BowlerAchievementApplicationViewModel()
        {

        }

        private bool _canEdit;
        /// <summary>
        /// Nothing here ties CanEdit to the other flags. Setting it to false leaves
        /// IsReopenAppliacationEnabled or the refulfill flags as they were.
        /// </summary>
        public bool CanEdit
        {
            get { return _canEdit; }
            set
            {
                if (_canEdit == value)
                    return;

                // The field is assigned before the notification is raised. A handler that reads
                // CanEdit while handling PropertyChanged therefore sees the new value and not the
                // old one.
                _canEdit = value;
                OnPropertyChanged("CanEdit");
            }
        }

        private string _achievementInvalidReasons;
        public string AchievementInvalidReasons
        {
            get { return _achievementInvalidReasons; }
            set
            {
                // Ordinal comparison counts a change in letter case as a change. Going from null
                // to an empty string also notifies, because string.Equals(null, "") is false.
                if (string.Equals(_achievementInvalidReasons, value, StringComparison.Ordinal))
                    return;

                _achievementInvalidReasons = value;
                OnPropertyChanged("AchievementInvalidReasons");
            }
        }

        private string _applicationStatus;
        public string ApplicationStatus
        {
            get { return _applicationStatus; }
            set
            {
                // The status is free text. The setter does not check it against any fixed set of
                // statuses.
                if (string.Equals(_applicationStatus, value, StringComparison.Ordinal))
                    return;

                _applicationStatus = value;
                OnPropertyChanged("ApplicationStatus");
            }
        }


        /// <summary>
        /// Auto-properties: assigning BowlerAchievement or BowlerAchievementId raises no
        /// PropertyChanged, so a bound control will not see a new value until something else makes
        /// it refresh.
        /// </summary>
        public BowlerAchievement BowlerAchievement { get; set; }

        /// <summary>
        /// Nothing here keeps this Id in step with BowlerAchievement. Setting one leaves the other
        /// unchanged.
        /// </summary>
        public long BowlerAchievementId { get; set; }


        private DateTime? _dateTransmitted;
        public DateTime? DateTransmitted
        {
            get { return _dateTransmitted; }
            set
            {
                // Compares the whole DateTime including the time of day, so the same date with
                // another time still notifies; null and null count as equal.
                if (_dateTransmitted == value)
                    return;

                _dateTransmitted = value;
                OnPropertyChanged("DateTransmitted");

            }
        }


        /// <summary>
        /// Ordinal comparison also counts whitespace. Changing "done" to "done " stores the new
        /// value and notifies.
        /// </summary>
        private string _followUpNotes;
        public string FollowUpNotes
        {
            get { return _followUpNotes; }
            set
            {
                if (string.Equals(_followUpNotes, value, StringComparison.Ordinal))
                    return;

                _followUpNotes = value;
                OnPropertyChanged("FollowUpNotes");
            }
        }

        /// <summary>
        /// Each enable flag is set on its own. Turning this one on does not turn any other action
        /// off.
        /// </summary>
        private bool _isCloseIncompleteEnabled;
        public bool IsCloseIncompleteEnabled
        {
            get { return _isCloseIncompleteEnabled; }
            set
            {
                if (_isCloseIncompleteEnabled == value)
                    return;

                _isCloseIncompleteEnabled = value;
                OnPropertyChanged("IsCloseIncompleteEnabled");
            }
        }

        /// <summary>
        /// IsHistoricalOnly and IsLocalCopyOnly can both be true at the same time; this class does
        /// not stop it.
        /// </summary>
        private bool _isHistoricalOnly;
        public bool IsHistoricalOnly
        {
            get { return _isHistoricalOnly; }
            set
            {
                if (_isHistoricalOnly == value)
                    return;

                _isHistoricalOnly = value;
                OnPropertyChanged("IsHistoricalOnly");
            }
        }

        private bool _isLocalCopyOnly;
        public bool IsLocalCopyOnly
        {
            get { return _isLocalCopyOnly; }
            set
            {
                if (_isLocalCopyOnly == value)
                    return;

                _isLocalCopyOnly = value;
                OnPropertyChanged("IsLocalCopyOnly");
            }
        }

        /// <summary>
        /// The local and national refulfill flags are separate fields and can be enabled
        /// separately.
        /// </summary>
        private bool _isRefulfillLocalAwardEnabled;
        public bool IsRefulfillLocalAwardEnabled
        {
            get { return _isRefulfillLocalAwardEnabled; }
            set
            {
                if (_isRefulfillLocalAwardEnabled == value)
                    return;

                _isRefulfillLocalAwardEnabled = value;
                OnPropertyChanged("IsRefulfillLocalAwardEnabled");
            }
        }

        private bool _isRefulfillNationalAwardEnabled;
        public bool IsRefulfillNationalAwardEnabled
        {
            get { return _isRefulfillNationalAwardEnabled; }
            set
            {
                if (_isRefulfillNationalAwardEnabled == value)
                    return;

                _isRefulfillNationalAwardEnabled = value;
                OnPropertyChanged("IsRefulfillNationalAwardEnabled");
            }
        }

        /// <summary>
        /// The property name is spelled as it stands; the notification string matches it and must
        /// change with it.
        /// </summary>
        private bool _isReopenAppliacationEnabled;
        /// <summary>
        /// Uses the same compare, assign and notify steps as the other flags.
        /// </summary>
        public bool IsReopenAppliacationEnabled
        {
            get { return _isReopenAppliacationEnabled; }
            set
            {
                if (_isReopenAppliacationEnabled == value)
                    return;

                _isReopenAppliacationEnabled = value;
                OnPropertyChanged("IsReopenAppliacationEnabled");
            }
        }

        private DateTime? _localAwardDateFulfilled;
        /// <summary>
        /// SQLDate(true) marks this date for the entity layer's own handling; the setter itself
        /// does no date checking or trimming.
        /// </summary>
        [SQLDate(true)]
        public DateTime? LocalAwardDateFulfilled
        {
            get { return _localAwardDateFulfilled; }
            set
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different DateTimeKind counts as unchanged and does not notify.
                if (_localAwardDateFulfilled == value)
                    return;

                _localAwardDateFulfilled = value;
                OnPropertyChanged("LocalAwardDateFulfilled");
            }
        }

        /// <summary>
        /// The three national award dates are stored separately. This class enforces no order among
        /// them, so a fulfilled date can be set with no accepted date.
        /// </summary>
        private DateTime? _nationalAwardDateAccepted;
        [SQLDate(true)]
        public DateTime? NationalAwardDateAccepted
        {
            get { return _nationalAwardDateAccepted; }
            set
            {
                if (_nationalAwardDateAccepted == value)
                    return;

                _nationalAwardDateAccepted = value;
                OnPropertyChanged("NationalAwardDateAccepted");
            }
        }

        private DateTime? _nationalAwardDateFulfilled;
        [SQLDate(true)]
        public DateTime? NationalAwardDateFulfilled
        {
            get { return _nationalAwardDateFulfilled; }
            set
            {
                if (_nationalAwardDateFulfilled == value)
                    return;

                _nationalAwardDateFulfilled = value;
                OnPropertyChanged("NationalAwardDateFulfilled");
            }
        }

        /// <summary>
        /// A null here stays distinct from any date, so clearing a set date notifies.
        /// </summary>
        private DateTime? _nationalAwardDateReceivedAtLocal;
        [SQLDate(true)]
        public DateTime? NationalAwardDateReceivedAtLocal
        {
            get { return _nationalAwardDateReceivedAtLocal; }
            set
            {
                if (_nationalAwardDateReceivedAtLocal == value)
                    return;

                _nationalAwardDateReceivedAtLocal = value;
                OnPropertyChanged("NationalAwardDateReceivedAtLocal");
            }
        }

        private string _nationalAwardNotAcceptedReasons;
        public string NationalAwardNotAcceptedReasons
        {
            get { return _nationalAwardNotAcceptedReasons; }
            set
            {
                // Ordinal comparison, as for the other text fields. This text is not cleared when
                // NationalAwardDateAccepted is set, so both can hold values at once.
                if (string.Equals(_nationalAwardNotAcceptedReasons, value, StringComparison.Ordinal))
                    return;

                _nationalAwardNotAcceptedReasons = value;
                OnPropertyChanged("NationalAwardNotAcceptedReasons");
            }
        }

        private string _rulesViolated;
        public string RulesViolated
        {
            get { return _rulesViolated; }
            set
            {
                // RulesViolated is one string, not a list. Any separating of individual rules
                // happens wherever the text is built.
                if (string.Equals(_rulesViolated, value, StringComparison.Ordinal))
                    return;

                _rulesViolated = value;
                OnPropertyChanged("RulesViolated");
            }
        }

        private LocalAssociation _localAssociation;
        public LocalAssociation LocalAssociation
        {
            get { return _localAssociation; }
            set
            {
                // Compares by reference, not by value, so a different object with the same data
                // still notifies, and changes made inside the same object raise nothing here.
                if (ReferenceEquals(_localAssociation, value))
                    return;

                // The new reference is stored as it is given. Later edits made through either
                // reference show up here, but they raise no notification.
                _localAssociation = value;
                OnPropertyChanged("LocalAssociation");
            }
        }



    }
}
