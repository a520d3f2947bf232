/*
 * Holds the editable fields of a tournament definition form: name, sanction number, entry-close
 * and bowling dates, season and year strings, a director person and officer, a confirmation note,
 * averages text, event count, an optional age-as-of date, a hidden flag, the linked Tournament
 * entity, bowling year and lane conditions. Most properties store a value and call
 * OnPropertyChanged with a literal name only when it differs from the stored one, comparing
 * strings ordinally. Four properties carry Required attributes, which take effect only where
 * DataAnnotations validation is run on this object. No property reads another, so dependent fields
 * and date order are not enforced here.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using FENROVAN.WinLABS.Entities;

    public class TournamentDefineViewModel : BaseViewModel
    {
        #region Fields
        private bool _isEditable;
        private long id;
        private string name;
        private int? sanctionNumber;
        private DateTime? closeOfEntries;
        private DateTime? startOfBowling;
        private string season;
        private DateTime? endOfBowling;
        private string tournamentYear;
        private string personName;
        private long personId;
        private string initialPersonName;
        private OBOfficer officer;
        private string cofirmationNote;
        private string averages;
        private long numberOfEvents;
        private string enteringAveragesSummary;
        private bool hasAgeAsOf;
        private DateTime? ageAsOf;
        private bool isHidden;
        private Tournament tournament;
        private short? bowlingYear;
        private int? laneConditions;
        #endregion Fields

        public long Id
        {
            get
            {
                return this.id;
            }

            // Compares longs; setting 0 on a fresh instance is skipped because the field already
            // holds 0.
            set
            {
                if (id == value)
                    return;

                id = value;
                OnPropertyChanged("Id");
            }
        }

        /// <summary>
        /// Nothing in this class consults IsEditable; it only carries the flag for bindings.
        /// </summary>
        public bool IsEditable
        {
            get
            {
                return _isEditable;
            }

            set
            {
                if (_isEditable == value)
                    return;

                _isEditable = value;
                OnPropertyChanged("IsEditable");
            }
        }


        /// <summary>
        /// With default settings Required rejects null, empty and whitespace-only strings. A Name
        /// of "   " therefore fails validation, while the setter still stores it and notifies.
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // Ordinal comparison is case-sensitive and culture-free: "Open" to "open" counts
                // as a change and notifies, and so does null to "", since the two are not equal.
                if (string.Equals(this.name, value, StringComparison.Ordinal))
                    return;

                this.name = value;
                OnPropertyChanged("Name");
            }
        }

        public int? SanctionNumber
        {
            get
            {
                return this.sanctionNumber;
            }

            set
            {
                // Lifted == on int?: null to null is skipped, while null to 5 or 5 to null
                // notifies because exactly one side has a value.
                if (sanctionNumber == value)
                    return;

                sanctionNumber = value;
                OnPropertyChanged("SanctionNumber");
            }
        }
        
        public DateTime? CloseOfEntries
        {
            get
            {
                return this.closeOfEntries;
            }

            set
            {
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // counts as unchanged, and the stored Kind stays as it was.
                if (closeOfEntries == value)
                    return;

                closeOfEntries = value;
                OnPropertyChanged("CloseOfEntries");
            }
        }

        /// <summary>
        /// For DateTime? Required fails only on null; any date, DateTime.MinValue included, passes.
        /// No check here compares it with EndOfBowling or CloseOfEntries.
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        public DateTime? StartOfBowling
        {
            get
            {
                return this.startOfBowling;
            }

            set
            {
                if (startOfBowling == value)
                    return;

                startOfBowling = value;
                OnPropertyChanged("StartOfBowling");
            }
        }

        public string Season
        {
            get
            {
                return this.season;
            }

            set
            {
                if (string.Equals(this.season, value, StringComparison.Ordinal))
                    return;

                this.season = value;
                OnPropertyChanged("Season");
            }
        }

        [Required(ErrorMessage = "Field is Required")]
        public DateTime? EndOfBowling 
        {
            get
            {
                return this.endOfBowling;
            }

            set
            {
                if (endOfBowling == value)
                    return;

                endOfBowling = value;
                OnPropertyChanged("EndOfBowling");
            }
        }

        public string TournamentYear
        {
            get
            {
                return this.tournamentYear;
            }

            set
            {
                if (string.Equals(this.tournamentYear, value, StringComparison.Ordinal))
                    return;

                this.tournamentYear = value;
                OnPropertyChanged("TournamentYear");
            }
        }

        /// <summary>
        /// PersonName, PersonId and InitialPersonName are set independently; changing the name does
        /// not touch the id, so callers keep them matched.
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        public string PersonName
        {
            get
            {
                return this.personName;
            }

            set
            {
                if (string.Equals(this.personName, value, StringComparison.Ordinal))
                    return;

                this.personName = value;
                OnPropertyChanged("PersonName");
            }
        }

        public long PersonId
        {
            get
            {
                return this.personId;
            }

            set
            {
                if (personId == value)
                    return;

                personId = value;
                OnPropertyChanged("PersonId");
            }
        }

        public string InitialPersonName
        {
            get
            {
                return this.initialPersonName;
            }

            set
            {
                if (string.Equals(this.initialPersonName, value, StringComparison.Ordinal))
                    return;

                this.initialPersonName = value;
                OnPropertyChanged("InitialPersonName");
            }
        }

        /// <summary>
        /// The property name starts in lower case and the notification string matches it exactly,
        /// so bindings and handlers must use "tournamentDirector". The property is backed by the
        /// officer field.
        /// </summary>
        public OBOfficer tournamentDirector
        {
            get
            {
                return this.officer;
            }

            set
            {
                if (officer == value)
                    return;

                officer = value;
                OnPropertyChanged("tournamentDirector");
            }
        }

        /// <summary>
        /// The property name and the notification string use the same spelling; renaming one
        /// without the other leaves bound controls unrefreshed.
        /// </summary>
        public string CofirmationNote
        {
            get
            {
                return this.cofirmationNote;
            }

            set
            {
                if (string.Equals(this.cofirmationNote, value, StringComparison.Ordinal))
                    return;

                this.cofirmationNote = value;
                OnPropertyChanged("CofirmationNote");
            }
        }

        public string Averages
        {
            get
            {
                return this.averages;
            }

            set
            {
                if (string.Equals(this.averages, value, StringComparison.Ordinal))
                    return;

                this.averages = value;
                OnPropertyChanged("Averages");
            }
        }

        /// <summary>
        /// NumberOfEvents is a plain count here; nothing checks it against the events themselves or
        /// keeps it non-negative.
        /// </summary>
        public long NumberOfEvents
        {
            get
            {
                return this.numberOfEvents;
            }

            set
            {
                if (numberOfEvents == value)
                    return;

                numberOfEvents = value;
                OnPropertyChanged("NumberOfEvents");
            }
        }

        public string EnteringAveragesSummary
        {
            get
            {
                return this.enteringAveragesSummary;
            }

            set
            {
                if (string.Equals(this.enteringAveragesSummary, value, StringComparison.Ordinal))
                    return;

                this.enteringAveragesSummary = value;
                OnPropertyChanged("EnteringAveragesSummary");
            }
        }

        /// <summary>
        /// HasAgeAsOf does not clear or require AgeAsOf; switching it off keeps the old date, so
        /// readers check both.
        /// </summary>
        public bool HasAgeAsOf
        {
            get
            {
                return this.hasAgeAsOf;
            }

            set
            {
                if (hasAgeAsOf == value)
                    return;

                hasAgeAsOf = value;
                OnPropertyChanged("HasAgeAsOf");
            }
        }

        public DateTime? AgeAsOf
        {
            get
            {
                return this.ageAsOf;
            }

            set
            {
                if (ageAsOf == value)
                    return;

                ageAsOf = value;
                OnPropertyChanged("AgeAsOf");
            }
        }

        public bool IsHidden
        {
            get
            {
                return this.isHidden;
            }

            set
            {
                if (isHidden == value)
                    return;

                isHidden = value;
                OnPropertyChanged("IsHidden");
            }
        }

        /// <summary>
        /// Holds the entity reference; == here is reference identity unless Tournament overloads
        /// it, so a reloaded copy of the same tournament still notifies.
        /// </summary>
        public Tournament Tournament
        {
            get
            {
                return this.tournament;
            }

            set
            {
                if (tournament == value)
                    return;

                tournament = value;
                OnPropertyChanged("Tournament");
            }
        }

        public short? BowlingYear
        {
            get
            {
                return this.bowlingYear;
            }

            set
            {
                if (bowlingYear == value)
                    return;

                bowlingYear = value;
                OnPropertyChanged("BowlingYear");
            }
        }

        /// <summary>
        /// EventSetUpSummary and IsTournamentUnDefined are auto-properties: setting them raises no
        /// notification, so bound views show a new value only when they read the property again.
        /// </summary>
        public string EventSetUpSummary { get; set; }

        public bool IsTournamentUnDefined { get; set; }

        public int? LaneConditions
        {
            get
            {
                return this.laneConditions;
            }

            set
            {
                if (laneConditions == value)
                    return;

                laneConditions = value;
                OnPropertyChanged("LaneConditions");
            }
        }
    }
}
