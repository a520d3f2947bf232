/*
 * Holds one bowler row in a person search: identity keys, league and session context, average
 * statistics, membership choice and status flags, all announced through the base class's
 * OnPropertyChanged. Setters return early on an unchanged value; otherwise they store it and raise
 * its name. Some setters also raise the name of a derived property that reads them, which keeps
 * GamesValue, AverageValue and Id in step with Games, Average and ParticipantId. The Range
 * attributes describe limits for DataAnnotations validation, but the setters accept any value.
 * Products starts as an empty list rather than null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Entities;

    public class BowlerSearchPersonViewModel : BaseViewModel, IDeceaseOrSuspendable, IEntity
    {
        public BowlerSearchPersonViewModel()
        {
            // Products is the only member given a starting value that is not its default; all
            // other fields begin as null, 0 or false.
            Products = new List<SimpleLookup>();
        }

        private long? bowlerAverageId;
        public long? BowlerAverageId
        {
            get
            {
                return this.bowlerAverageId;
            }
            set
            {
                // For nullable values object.Equals treats two nulls as equal and null versus 0 as
                // different, so clearing an id of 0 to null still notifies.
                if (object.Equals(this.bowlerAverageId, value))
                {
                    return;
                }
                this.bowlerAverageId = value;
                this.OnPropertyChanged("BowlerAverageId");
            }
        }

        private short? games;
        /// <summary>
        /// The range 0 to 32767 is inclusive, and RangeAttribute treats a null value as valid, so
        /// an empty Games passes validation.
        /// </summary>
        [Range(0, Int16.MaxValue, ErrorMessage = "Games must be equal or greater than zero.")]
        public short? Games
        {
            get
            {
                return this.games;
            }
            set
            {
                if (object.Equals(this.games, value))
                {
                    return;
                }
                this.games = value;
                // GamesValue has no setter of its own and is computed from Games, so its name is
                // raised here; without this, a binding to GamesValue would keep showing the old
                // count.
                this.OnPropertyChanged("GamesValue");
                this.OnPropertyChanged("Games");
            }
        }

        private int? pins;
        /// <summary>
        /// RangeAttribute formats the message with the minimum and maximum in place of {1} and {2},
        /// so it reads "Please enter a value between 0 and 32767".
        /// </summary>
        [Range(0, Int16.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? Pins
        {
            get
            {
                return this.pins;
            }
            set
            {
                if (object.Equals(this.pins, value))
                {
                    return;
                }
                this.pins = value;
                this.OnPropertyChanged("Pins");
            }
        }

        private short? average;
        /// <summary>
        /// Both bounds are inclusive: 300 passes and 301 fails, and the message is formatted with 0
        /// and 300 in place of {1} and {2}.
        /// </summary>
        [Range(0, 300, ErrorMessage = "Average must be greater than {1}, but no more than {2}.")]
        public short? Average
        {
            get
            {
                return this.average;
            }
            set
            {
                if (object.Equals(this.average, value))
                {
                    return;
                }
                this.average = value;
                // AverageValue is derived from Average, so it is announced together with it.
                this.OnPropertyChanged("AverageValue");
                this.OnPropertyChanged("Average");
            }
        }

        private short? calculatedAverage;
        /// <summary>
        /// Stored on its own; nothing in this class computes it from Pins or Games or keeps it in
        /// step with Average.
        /// </summary>
        public short? CalculatedAverage
        {
            get
            {
                return this.calculatedAverage;
            }
            set
            {
                if (object.Equals(this.calculatedAverage, value))
                {
                    return;
                }
                this.calculatedAverage = value;
                this.OnPropertyChanged("CalculatedAverage");
            }
        }

        /// <summary>
        /// Non-nullable view of Average for bindings that cannot take null: a null Average gives 0,
        /// and an Average of 187 gives 187.
        /// </summary>
        public short AverageValue
        {
            get
            {
                return this.Average != null
                    ? this.Average.Value
                    : (short)0;
            }
        }

        /// <summary>
        /// Same mapping for Games: null gives 0, and 42 gives 42.
        /// </summary>
        public short GamesValue
        {
            get
            {
                return this.Games != null
                    ? this.Games.Value
                    : (short)0;
            }
        }

        /// <summary>
        /// PersonId is a separate key from ParticipantId, and only ParticipantId feeds Id.
        /// </summary>
        private long personId;
        public long PersonId
        {
            get
            {
                return this.personId;
            }
            set
            {
                if (this.personId == value)
                {
                    return;
                }
                this.personId = value;
                this.OnPropertyChanged("PersonId");
            }
        }

        private long leagueId;
        public long LeagueId
        {
            get
            {
                return this.leagueId;
            }
            set
            {
                if (this.leagueId == value)
                {
                    return;
                }
                this.leagueId = value;
                this.OnPropertyChanged("LeagueId");
            }
        }

        private string nationalId;
        public string NationalId
        {
            get
            {
                return this.nationalId;
            }
            set
            {
                if (string.Equals(this.nationalId, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                this.nationalId = value;
                this.OnPropertyChanged("NationalId");
            }
        }

        private string sessionName;
        public string SessionName
        {
            get
            {
                return this.sessionName;
            }
            set
            {
                if (string.Equals(this.sessionName, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                this.sessionName = value;
                this.OnPropertyChanged("SessionName");
            }
        }

        private short? bowlingYear;
        public short? BowlingYear
        {
            get
            {
                return this.bowlingYear;
            }
            set
            {
                if (object.Equals(this.bowlingYear, value))
                {
                    return;
                }
                this.bowlingYear = value;
                this.OnPropertyChanged("BowlingYear");
            }
        }

        private string fullName;
        public string FullName
        {
            get
            {
                return this.fullName;
            }
            set
            {
                if (string.Equals(this.fullName, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                this.fullName = value;
                this.OnPropertyChanged("FullName");
            }
        }

        private string lineage;
        public string Lineage
        {
            get
            {
                return this.lineage;
            }
            set
            {
                if (string.Equals(this.lineage, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                this.lineage = value;
                this.OnPropertyChanged("Lineage");
            }
        }

        private string fullAddress;
        public string FullAddress
        {
            get
            {
                return this.fullAddress;
            }
            set
            {
                if (string.Equals(this.fullAddress, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                this.fullAddress = value;
                this.OnPropertyChanged("FullAddress");
            }
        }

        private bool active;
        public bool Active
        {
            get
            {
                return this.active;
            }
            set
            {
                if (this.active == value)
                {
                    return;
                }
                this.active = value;
                this.OnPropertyChanged("Active");
            }
        }

        private string membership;
        public string Membership
        {
            get
            {
                return this.membership;
            }
            set
            {
                if (string.Equals(this.membership, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                this.membership = value;
                this.OnPropertyChanged("Membership");
            }
        }

        private long? membershipProductId;
        /// <summary>
        /// Held apart from Products; no setter checks that this id matches an entry in that list.
        /// </summary>
        public long? MembershipProductId
        {
            get
            {
                return this.membershipProductId;
            }
            set
            {
                if (object.Equals(this.membershipProductId, value))
                {
                    return;
                }
                this.membershipProductId = value;
                this.OnPropertyChanged("MembershipProductId");
            }
        }


        private List<SimpleLookup> products;
        /// <summary>
        /// The setter compares list references: assigning a new list with the same items notifies,
        /// while adding to or removing from the current list raises nothing here.
        /// </summary>
        public List<SimpleLookup> Products
        {
            get
            {
                return this.products;
            }
            set
            {
                if (this.products == value)
                {
                    return;
                }
                this.products = value;
                this.OnPropertyChanged("Products");
            }
        }

        private bool isMembershipEnabled;
        /// <summary>
        /// The setter only stores the flag; no setter here updates it when Membership,
        /// MembershipProductId or Products change.
        /// </summary>
        public bool IsMembershipEnabled
        {
            get
            {
                return this.isMembershipEnabled;
            }
            set
            {
                if (this.isMembershipEnabled == value)
                {
                    return;
                }
                this.isMembershipEnabled = value;
                this.OnPropertyChanged("IsMembershipEnabled");
            }
        }

        private bool isDeceased;
        public bool IsDeceased
        {
            get
            {
                return this.isDeceased;
            }
            set
            {
                if (this.isDeceased == value)
                {
                    return;
                }
                this.isDeceased = value;
                this.OnPropertyChanged("IsDeceased");
            }
        }

        private bool isSuspended;
        public bool IsSuspended
        {
            get
            {
                return this.isSuspended;
            }
            set
            {
                if (this.isSuspended == value)
                {
                    return;
                }
                this.isSuspended = value;
                this.OnPropertyChanged("IsSuspended");
            }
        }

        /// <summary>
        /// Id reads ParticipantId, so the row's IEntity identity is the participant key;
        /// ParticipantId's setter announces Id as well.
        /// </summary>
        public long Id
        {
            get { return ParticipantId; }
            set
            {
                if (Id == value)
                {
                    return;
                }

                this.OnPropertyChanged("Id");
            }
        }

        private bool isSelected;
        /// <summary>
        /// Each row stores its own selection, and nothing here clears other rows, so several rows
        /// can be selected at once.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                if (this.isSelected == value)
                {
                    return;
                }
                this.isSelected = value;
                this.OnPropertyChanged("IsSelected");
            }
        }

        private BowlerMembership bowlerMembership;
        public BowlerMembership BowlerMembership
        {
            get
            {
                return this.bowlerMembership;
            }
            set
            {
                if (this.bowlerMembership == value)
                {
                    return;
                }
                this.bowlerMembership = value;
                this.OnPropertyChanged("BowlerMembership");
            }
        }

        private long participantId;
        public long ParticipantId
        {
            get
            {
                return this.participantId;
            }
            set
            {
                if (this.participantId == value)
                {
                    return;
                }
                this.participantId = value;
                // Raised because Id's getter returns ParticipantId; a view bound to Id would
                // otherwise keep showing the old key.
                this.OnPropertyChanged("Id");
                this.OnPropertyChanged("ParticipantId");
            }
        }

        /// <summary>
        /// The flag is only stored and announced; no setter in this class checks it before
        /// assigning.
        /// </summary>
        private bool doNotAllowUpdates;
        public bool DoNotAllowUpdates
        {
            get
            {
                return this.doNotAllowUpdates;
            }
            set
            {
                if (this.doNotAllowUpdates == value)
                {
                    return;
                }
                this.doNotAllowUpdates = value;
                this.OnPropertyChanged("DoNotAllowUpdates");
            }
        }
    }
}
