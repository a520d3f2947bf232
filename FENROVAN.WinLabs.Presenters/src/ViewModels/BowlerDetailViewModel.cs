using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    /// <summary>
    ///     Bowler detail ViewModel class
    /// </summary>
    public class BowlerDetailViewModel : BaseViewModel, IDeceaseOrSuspendable, IEntity
    {
        #region Constructors

        /// <summary>
        ///     Default Constructor
        /// </summary>
        public BowlerDetailViewModel()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets or sets the participant id.
        /// </summary>
        /// <value>
        ///     The participant id.
        /// </value>
        public long ParticipantId
        {
            get { return _participantId; }
            set
            {
                // Every setter returns early on an equal value so bound controls are not
                // refreshed, and do not loop, when the screen writes back the value it just read.
                if (_participantId == value)
                {
                    return;
                }
                _participantId = value;
                // Id is derived from ParticipantId, so a listener bound to Id only learns of the
                // change through this extra notification.
                OnPropertyChanged("Id");
                OnPropertyChanged("ParticipantId");
            }
        }

        /// <summary>
        ///     Gets or sets the participant primary average id.
        /// </summary>
        /// <value>
        ///     The participant primary average id.
        /// </value>
        public long? ParticipantPrimaryAverageId
        {
            get { return _participantPrimaryAverageId; }
            set
            {
                if (_participantPrimaryAverageId == value)
                {
                    return;
                }
                _participantPrimaryAverageId = value;
                OnPropertyChanged("ParticipantPrimaryAverageId");
            }
        }

        /// <summary>
        ///     Gets or sets the products.
        /// </summary>
        /// <value>
        ///     The products.
        /// </value>
        public List<SimpleLookup> Products
        {
            get { return _products; }
            set
            {
                // Comparison is by reference: assigning a new list with the same items still
                // raises a change, while adding items to the current list raises none.
                if (_products == value)
                {
                    return;
                }
                _products = value;
                base.OnPropertyChanged("Products");
            }
        }

        public string SelectedProductName
        {
            get { return _selectedProductName; }
            set
            {
                // Ordinal comparison treats values that differ only in case as a change, and null
                // and empty as different values.
                if (string.Equals(_selectedProductName, value, StringComparison.Ordinal))
                {
                    return;
                }
                _selectedProductName = value;
                OnPropertyChanged("SelectedProductName");
            }
        }

        /// <summary>
        ///     Gets or sets the OB participant.
        /// </summary>
        /// <value>
        ///     The OB participant.
        /// </value>
        public OBParticipant OBParticipant
        {
            get { return _obparticipant; }
            set
            {
                // The entity setters compare by reference unless the entity type overrides
                // equality; reassigning the same instance raises no change.
                if (_obparticipant == value)
                {
                    return;
                }
                _obparticipant = value;
                OnPropertyChanged("OBParticipant");
            }
        }

        /// <summary>
        ///     Gets or sets the person.
        /// </summary>
        /// <value>
        ///     The person.
        /// </value>
        public Person Person
        {
            get { return _person; }
            set
            {
                if (_person == value)
                {
                    return;
                }
                _person = value;
                OnPropertyChanged("Person");
            }
        }

        /// <summary>
        ///     Gets or sets the bowler average.
        /// </summary>
        /// <value>
        ///     The bowler average.
        /// </value>
        public BowlerAverage BowlerAverage
        {
            get { return _bowlerAverage; }
            set
            {
                if (_bowlerAverage == value)
                {
                    return;
                }
                _bowlerAverage = value;
                OnPropertyChanged("BowlerAverage");
            }
        }

        /// <summary>
        ///     Gets or sets the bowler membership.
        /// </summary>
        /// <value>
        ///     The bowler membership.
        /// </value>
        public BowlerMembership BowlerMembership
        {
            get { return _bowlerMembership; }
            set
            {
                if (_bowlerMembership == value)
                {
                    return;
                }
                _bowlerMembership = value;
                OnPropertyChanged("BowlerMembership");
            }
        }

        /// <summary>
        ///     Gets or sets the league.
        /// </summary>
        /// <value>
        ///     The league.
        /// </value>
        public League League
        {
            get { return _league; }
            set
            {
                if (_league == value)
                {
                    return;
                }
                _league = value;
                OnPropertyChanged("League");
            }
        }

        /// <summary>
        ///     Gets the national membership id.
        /// </summary>
        /// <value>
        ///     The national membership id.
        /// </value>
        public string NationalId
        {
            // Derived on every read and never stored. A prefix of 12 and a suffix of 3456 give
            // "12-3456"; no padding is applied, so 0 and 7 give "0-7".
            get { return NationalIDPrefix + "-" + NationalIDSuffix; }
        }
        public short NationalIDPrefix
        {

            get { return _nationalIDPrefix; }
            set
            {
                if (_nationalIDPrefix == value)
                {
                    return;
                }
                _nationalIDPrefix = value;
                // NationalId has no setter, so each part of the number must announce it here or a
                // bound display would go stale.
                OnPropertyChanged("NationalId");
                OnPropertyChanged("NationalIDPrefix");
            }
        }
        public int NationalIDSuffix
        {
            get { return _nationalIDSuffix; }
            set
            {
                if (_nationalIDSuffix == value)
                {
                    return;
                }
                _nationalIDSuffix = value;
                // Same reason as for the prefix: NationalId is built from both parts and only
                // changes when one of them does.
                OnPropertyChanged("NationalId");
                OnPropertyChanged("NationalIDSuffix");
            }
        }

        /// <summary>
        ///     Gets or sets the person id.
        /// </summary>
        /// <value>
        ///     The person id.
        /// </value>
        public long PersonId
        {
            get { return _personId; }
            set
            {
                if (_personId == value)
                {
                    return;
                }
                _personId = value;
                OnPropertyChanged("PersonId");
            }
        }

        /// <summary>
        ///     Gets or sets the original person id.
        /// </summary>
        /// <value>
        ///     The original person id.
        /// </value>
        public long OriginalPersonId
        {
            // Kept beside PersonId so the value loaded first stays available for comparison after
            // PersonId is edited; this class itself never copies one into the other.
            get { return _originalPersonId; }
            set
            {
                if (_originalPersonId == value)
                {
                    return;
                }
                _originalPersonId = value;
                OnPropertyChanged("OriginalPersonId");
            }
        }

        /// <summary>
        ///     Gets or sets the games.
        /// </summary>
        /// <value>
        ///     The games.
        /// </value>
        [Range(0, 32767, ErrorMessage = "Games must be equal or greater than zero.")]
        public Int16? Games
        {
            get { return _games; }
            set
            {
                if (_games == value)
                {
                    return;
                }
                _games = value;
                OnPropertyChanged("Games");
            }
        }

        /// <summary>
        ///     Gets or sets the pins.
        /// </summary>
        /// <value>
        ///     The pins.
        /// </value>
        [Range(0, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Int32? Pins
        {
            get { return _pins; }
            set
            {
                if (_pins == value)
                {
                    return;
                }
                _pins = value;
                OnPropertyChanged("Pins");
            }
        }

        /// <summary>
        ///     Gets or sets the average.
        /// </summary>
        /// <value>
        ///     The average.
        /// </value>
        [Range(0, 300, ErrorMessage = "Average must be greater than {1}, but no more than {2}.")]
        public Int16? Average
        {
            get { return _average; }
            set
            {
                if (_average == value)
                {
                    return;
                }
                _average = value;
                OnPropertyChanged("Average");
            }
        }

        /// <summary>
        ///     Gets or sets the primary bowler membership id.
        /// </summary>
        /// <value>
        ///     The primary bowler membership id.
        /// </value>
        public long? PrimaryMembershipId
        {
            get { return _primaryBowlerMembershipId; }
            set
            {
                if (_primaryBowlerMembershipId == value)
                {
                    return;
                }
                _primaryBowlerMembershipId = value;
                OnPropertyChanged("PrimaryMembershipId");
            }
        }

        /// <summary>
        ///     Gets or sets the membership product id.
        /// </summary>
        /// <value>
        ///     The membership product id.
        /// </value>
        public long? MembershipProductId
        {
            get { return _membershipProductId; }
            set
            {
                if (_membershipProductId == value)
                {
                    return;
                }
                _membershipProductId = value;
                OnPropertyChanged("MembershipProductId");
            }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether this instance is active.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance is active; otherwise, <c>false</c>.
        /// </value>
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive == value)
                {
                    return;
                }
                _isActive = value;
                // Both combined edit flags depend on IsActive, so they are announced before
                // IsActive itself; dropping either line leaves that editor enabled or disabled
                // wrongly after the status changes.
                OnPropertyChanged("IsActiveAndCanEditAverage");
                OnPropertyChanged("IsActiveAndCanEditMembership");
                OnPropertyChanged("IsActive");
            }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether this instance was originally active.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance was originally active; otherwise, <c>false</c>.
        /// </value>
        public bool OriginalIsActive
        {
            // Holds the active status as first loaded; IsActive can be toggled freely while this
            // stays fixed unless set explicitly.
            get { return _originalIsActive; }
            set
            {
                if (_originalIsActive == value)
                {
                    return;
                }
                _originalIsActive = value;
                OnPropertyChanged("OriginalIsActive");
            }
        }

        public bool CanChangeActiveStatus
        {
            // Only stored and announced here; nothing in this class stops IsActive being changed
            // when this is false.
            get { return _canChangeActiveStatus; }
            set
            {
                if (_canChangeActiveStatus == value)
                {
                    return;
                }
                _canChangeActiveStatus = value;
                OnPropertyChanged("CanChangeActiveStatus");
            }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether this instance can edit membership, true if you can, otherwise false.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance can edit membership; otherwise, <c>false</c>.
        /// </value>
        public bool CanEditMembership
        {
            get { return _canEditMembership; }
            set
            {
                if (_canEditMembership == value)
                {
                    return;
                }
                _canEditMembership = value;
                // CanEditMembership feeds IsActiveAndCanEditMembership, so that derived value is
                // announced along with it.
                OnPropertyChanged("IsActiveAndCanEditMembership");
                OnPropertyChanged("CanEditMembership");
            }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether this instance can edit average.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance can edit average; otherwise, <c>false</c>.
        /// </value>
        public bool CanEditAverage
        {
            get { return _canEditAverage; }
            set
            {
                if (_canEditAverage == value)
                {
                    return;
                }
                _canEditAverage = value;
                // CanEditAverage feeds IsActiveAndCanEditAverage, so that derived value is
                // announced along with it.
                OnPropertyChanged("IsActiveAndCanEditAverage");
                OnPropertyChanged("CanEditAverage");
            }
        }

        /// <summary>
        ///     Gets a value indicating whether this <see cref="BowlerDetailViewModel" /> is active and can edit the average.
        /// </summary>
        /// <value>
        ///     <c>true</c> if active and can edit average; otherwise, <c>false</c>.
        /// </value>
        public bool IsActiveAndCanEditAverage
        {
            // Read-only and not stored, so it only updates on screen because the IsActive and
            // CanEditAverage setters both raise a change for this name; a new input to this rule
            // needs the same notification.
            get { return (IsActive && CanEditAverage); }
        }

        /// <summary>
        ///     Gets a value indicating whether this <see cref="BowlerDetailViewModel" /> is active and can edit the membership.
        /// </summary>
        /// <value>
        ///     <c>true</c> if active and can edit membership; otherwise, <c>false</c>.
        /// </value>
        public bool IsActiveAndCanEditMembership
        {
            // Read-only and not stored; the IsActive and CanEditMembership setters raise its
            // change. Any new condition added here must also notify
            // "IsActiveAndCanEditMembership".
            get { return (IsActive && CanEditMembership); }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                if (string.Equals(_displayName, value, StringComparison.Ordinal))
                {
                    return;
                }
                _displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }

        public string DisplayAddress
        {
            get { return _displayAddress; }
            set
            {
                if (string.Equals(_displayAddress, value, StringComparison.Ordinal))
                {
                    return;
                }
                _displayAddress = value;
                OnPropertyChanged("DisplayAddress");
            }
        }

        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set
            {
                if (string.Equals(_phoneNumber, value, StringComparison.Ordinal))
                {
                    return;
                }
                _phoneNumber = value;
                OnPropertyChanged("PhoneNumber");
            }
        }

        public bool IsDeceased
        {
            // The deceased and suspended flags are independent of each other and of IsActive;
            // setting one changes no other value here.
            get { return _isDeceased; }
            set
            {
                if (_isDeceased == value)
                {
                    return;
                }
                _isDeceased = value;
                OnPropertyChanged("IsDeceased");
            }
        }

        public bool IsSuspended
        {
            get { return _isSuspended; }
            set
            {
                if (_isSuspended == value)
                {
                    return;
                }
                _isSuspended = value;
                OnPropertyChanged("IsSuspended");
            }
        }

        public DateTime? BirthDate
        {
            get { return _birthDate; }
            set
            {
                // Nullable comparison treats two nulls as equal, so clearing an already empty date
                // raises no change.
                if (_birthDate == value)
                {
                    return;
                }
                _birthDate = value;
                OnPropertyChanged("BirthDate");
            }
        }

        /// <summary>
        ///     Gets or sets the identifier.
        /// </summary>
        /// <value>
        ///     The identifier.
        /// </value>
        public long Id
        {
            // Id has no field of its own; it always reads ParticipantId, which is why the
            // ParticipantId setter also raises a change for "Id".
            get { return ParticipantId; }
            set
            {
                // Setting Id to the value it already has is a no-op, so generic code that writes
                // back the current key still works; any other value throws, because Id only
                // mirrors ParticipantId and must be changed through that property.
                if (Id == value)
                {
                    return;
                }
                throw new NotSupportedException();
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (_isSelected == value)
                {
                    return;
                }
                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        public bool CanEditPersonDetails
        {
            get { return _canEditPersonDetails; }
            set
            {
                if (_canEditPersonDetails == value)
                {
                    return;
                }
                _canEditPersonDetails = value;
                OnPropertyChanged("CanEditPersonDetails");
            }
        }

        #endregion

        #region Private Attributes

        private long _participantId;
        private long? _participantPrimaryAverageId;
        private List<SimpleLookup> _products;
        private string _selectedProductName;
        private OBParticipant _obparticipant;
        private Person _person;
        private BowlerAverage _bowlerAverage;
        private BowlerMembership _bowlerMembership;
        private League _league;
        private short _nationalIDPrefix;
        private int _nationalIDSuffix;
        private long _personId;
        private long _originalPersonId;
        private Int16? _games;
        private Int32? _pins;
        private Int16? _average;
        private long? _primaryBowlerMembershipId;
        private long? _membershipProductId;
        private bool _isActive;
        private bool _canEditMembership;
        private bool _canEditAverage;
        private string _displayName;
        private string _displayAddress;
        private string _phoneNumber;
        private bool _originalIsActive;
        private bool _isDeceased;
        private bool _isSuspended;
        private bool _canChangeActiveStatus;
        private DateTime? _birthDate;
        private bool _isSelected;
        private bool _canEditPersonDetails;

        #endregion
    }
}
