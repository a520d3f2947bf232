/*
 * Holds bindable form state as properties whose setters return early when the new value equals the
 * current one, and otherwise store it and call OnPropertyChanged with the property's name. Some
 * properties are linked, so one setter also announces another: NationalAward announces
 * NationalAwardName, AddPersonalizations announces IsAddPersonalizationsReadOnly, and the RingSize
 * and TopDesign pairs keep a number and its text form in step through DataConverter. Each id
 * property and its matching object are stored separately and never synced here. SendToModel sits
 * alongside as a plain set of bool flags with no change notification.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Common.Deployment;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class NationalAwardOrderingViewModel : BaseViewModel
    {
        /// <summary>
        /// The id fields (_BowlerAchievementId, _AchievementId, _NationalAwardId) and the objects
        /// beside them are independent: nothing in this class sets an id from its object or loads
        /// an object from its id, so callers must keep each pair consistent themselves.
        /// </summary>
        private long _BowlerAchievementId;
        private BowlerAchievement _BowlerAchievement;
        private List<SimpleLookup> _RingSizes;
        private List<SimpleLookup> _TopDesigns;
        private DateTime _DateBowled;
        private long _AchievementId;
        private List<SimpleLookup> _NationalAwards;
        private Award _NationalAward;
        private long? _NationalAwardId;
        private Achievement _Achievement;
        private Award _LocalAward;
        private Person _Person;
        private string _EngravedLastName;
        private string _EngravedFirstName;
        private string _EngravedMiddleInit;
        private string _EngravedLineage;
        private float? _RingSize;
        private int? _TopDesign;
        private bool _AddPersonalizations;
        private string _RingPersonalization1;
        private string _RingPersonalization2;
        private bool _AwardChoiceSignedByBowler;
        private string _NumberOfScores;
        private short? _StoredPinPointsUsed;
        private short? _PinPointsRedeemed;
        private string _PinPointItemsAndQuantity;
        private string _PinPersonalization;
        private LocalAssociation _LocalAssociation;

        /// <summary>
        /// Assigns through the setters rather than the fields, so RingSizes and TopDesigns each
        /// raise a notification once, because their fields start out null. NationalAwards is not
        /// set here and stays null until a caller assigns a list.
        /// </summary>
        public NationalAwardOrderingViewModel()
        {
            RingSizes = new List<SimpleLookup>();
            TopDesigns = new List<SimpleLookup>();
        }

        /// <summary>
        /// Changing this id leaves BowlerAchievement as it was, and setting BowlerAchievement does
        /// not change this id.
        /// </summary>
        public long BowlerAchievementId
        {
            get
            {
                return _BowlerAchievementId;
            }
            set
            {
                if (_BowlerAchievementId == value)
                {
                    //Nothing to do;
                    return;
                }
                _BowlerAchievementId = value;
                OnPropertyChanged("BowlerAchievementId");

            }
        }

        public BowlerAchievement BowlerAchievement
        {
            get
            {
                return _BowlerAchievement;
            }
            set
            {
                if (_BowlerAchievement == value)
                {
                    //Nothing to do;
                    return;
                }
                _BowlerAchievement = value;
                OnPropertyChanged("BowlerAchievement");

            }
        }

        public string NationalAwardName
        {
            get
            {
                // Returns null while NationalAward is null, so the view may read this before an
                // award is set.
                return NationalAward == null ? null : NationalAward.DisplayName;

            }
        }


        /// <summary>
        /// For List, == compares references, so assigning a new list with the same items still
        /// raises RingSizes, while adding or removing items in the current list raises nothing from
        /// this class; to have a change announced, assign a different list instance.
        /// </summary>
        public List<SimpleLookup> RingSizes
        {
            get
            {
                return _RingSizes;
            }
            set
            {
                if (_RingSizes == value)
                {
                    //Nothing to do;
                    return;
                }
                _RingSizes = value;
                OnPropertyChanged("RingSizes");

            }
        }

        public List<SimpleLookup> TopDesigns
        {
            get
            {
                return _TopDesigns;
            }
            set
            {
                if (_TopDesigns == value)
                {
                    //Nothing to do;
                    return;
                }
                _TopDesigns = value;
                OnPropertyChanged("TopDesigns");

            }
        }

        /// <summary>
        /// DateTime defaults to DateTime.MinValue, so until a value is assigned this reads as that
        /// date rather than as a missing one.
        /// </summary>
        [SQLDateAttribute()]
        public DateTime DateBowled
        {
            get
            {
                return _DateBowled;
            }
            set
            {

                if (_DateBowled == value)
                {
                    //Nothing to do;
                    return;
                }
                _DateBowled = value;
                OnPropertyChanged("DateBowled");

            }
        }


        public long AchievementId
        {
            get
            {
                return _AchievementId;
            }
            set
            {
                if (_AchievementId == value)
                {
                    //Nothing to do;
                    return;
                }
                _AchievementId = value;
                OnPropertyChanged("AchievementId");

            }
        }

        /// <summary>
        /// Starts null because the constructor does not create it, unlike RingSizes and TopDesigns;
        /// readers must handle null until a list is assigned.
        /// </summary>
        public List<SimpleLookup> NationalAwards
        {
            get
            {
                return _NationalAwards;
            }
            set
            {
                if (_NationalAwards == value)
                {
                    //Nothing to do;
                    return;
                }
                _NationalAwards = value;
                OnPropertyChanged("NationalAwards");

            }
        }

        /// <summary>
        /// Independent of NationalAwardId: assigning an award does not store its id there, and a
        /// new id does not replace this object.
        /// </summary>
        public Award NationalAward
        {
            get
            {
                return _NationalAward;
            }
            set
            {
                if (_NationalAward == value)
                {
                    //Nothing to do;
                    return;
                }
                _NationalAward = value;
                // NationalAwardName has no setter and is derived from NationalAward.DisplayName,
                // so this call is the only place in the class that announces it changing. If
                // DisplayName changes on the same award object, nothing is raised, because this
                // setter does not run.
                OnPropertyChanged("NationalAwardName");
                OnPropertyChanged("NationalAward");

            }
        }

        /// <summary>
        /// null == null is true for long?, so assigning null while the value is already null
        /// returns early with no notification.
        /// </summary>
        public long? NationalAwardId
        {
            get
            {
                return _NationalAwardId;
            }
            set
            {
                if (_NationalAwardId == value)
                {
                    //Nothing to do;
                    return;
                }
                _NationalAwardId = value;
                OnPropertyChanged("NationalAwardId");

            }
        }

        public Achievement Achievement
        {
            get
            {
                return _Achievement;
            }
            set
            {
                if (_Achievement == value)
                {
                    //Nothing to do;
                    return;
                }
                _Achievement = value;
                OnPropertyChanged("Achievement");

            }
        }
        public Award LocalAward
        {
            get
            {
                return _LocalAward;
            }
            set
            {
                if (_LocalAward == value)
                {
                    //Nothing to do;
                    return;
                }
                _LocalAward = value;
                OnPropertyChanged("LocalAward");

            }
        }
        public Person Person
        {
            get
            {
                return _Person;
            }
            set
            {
                if (_Person == value)
                {
                    //Nothing to do;
                    return;
                }
                _Person = value;
                OnPropertyChanged("Person");

            }
        }


        /// <summary>
        /// The setter stores a value of any length; the StringLength limit only takes effect when
        /// something validates the attributes. StringLength treats null as valid, so an unset name
        /// is not a length error.
        /// </summary>
        [StringLength(30, ErrorMessage = "Max Length is 30")]
        public string EngravedLastName
        {
            get
            {
                return _EngravedLastName;
            }
            set
            {
                if (_EngravedLastName == value)
                {
                    //Nothing to do;
                    return;
                }
                _EngravedLastName = value;
                OnPropertyChanged("EngravedLastName");

            }
        }

        [StringLength(20, ErrorMessage = "Max Length is 20")]
        public string EngravedFirstName
        {
            get
            {
                return _EngravedFirstName;
            }
            set
            {
                if (_EngravedFirstName == value)
                {
                    //Nothing to do;
                    return;
                }
                _EngravedFirstName = value;
                OnPropertyChanged("EngravedFirstName");

            }
        }

        /// <summary>
        /// A limit of 1: a single letter passes, while two letters fail validation but are still
        /// stored by the setter.
        /// </summary>
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string EngravedMiddleInit
        {
            get
            {
                return _EngravedMiddleInit;
            }
            set
            {
                if (_EngravedMiddleInit == value)
                {
                    //Nothing to do;
                    return;
                }
                _EngravedMiddleInit = value;
                OnPropertyChanged("EngravedMiddleInit");

            }
        }

        /// <summary>
        /// A limit of 4: a three-character value passes, and a five-character value fails
        /// validation but is still stored.
        /// </summary>
        [StringLength(4, ErrorMessage = "Max Length is 4")]
        public string EngravedLineage
        {
            get
            {
                return _EngravedLineage;
            }
            set
            {
                if (_EngravedLineage == value)
                {
                    //Nothing to do;
                    return;
                }
                _EngravedLineage = value;
                OnPropertyChanged("EngravedLineage");

            }
        }


        /// <summary>
        /// Has no field of its own. The getter renders the current RingSize through DataConverter
        /// each time it is read, so this text always follows the number.
        /// </summary>
        public string SelectedRingSize
        {
            get { return DataConverter.GetNullableString(RingSize); }
            
            set 
            {
                // Compares the incoming text with the rendering of the current number, not with
                // text set earlier, so text that renders differently from the stored number always
                // gets past this check.
                if (SelectedRingSize == value)
                {
                    //Nothing to do;
                    return;
                }

                // Goes through RingSize's setter, which raises SelectedRingSize and RingSize when
                // the number changes; the next line then raises SelectedRingSize a second time. If
                // the text differs from the current rendering but converts to the same number,
                // RingSize's setter returns early, and only the next line announces anything.
                RingSize = DataConverter.GetNullableFloat(value);
                OnPropertyChanged("SelectedRingSize");
            }
        }


        /// <summary>
        /// Uses the same scheme as SelectedRingSize: no field, text rendered from TopDesign on each
        /// read, and the setter writes through TopDesign so that both names are announced.
        /// </summary>
        public string SelectedTopDesign
        {
            get { return DataConverter.GetNullableString(TopDesign); }
            set 
            {
                if (SelectedTopDesign == value)
                {
                    //Nothing to do;
                    return;
                }

                TopDesign = DataConverter.GetNullableInt(value);
                OnPropertyChanged("SelectedTopDesign");


            }
        }

        /// <summary>
        /// The bounds span the full float range, so any finite value passes, and null passes
        /// because RangeAttribute does not test null. {1} and {2} in the message are filled with
        /// the minimum and maximum.
        /// </summary>
        [Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float? RingSize
        {
            get
            {
                return _RingSize;
            }
            set
            {

                if (_RingSize == value)
                {
                    //Nothing to do;
                    return;
                }
                // Announces SelectedRingSize as well, because that property reads this field. This
                // happens whether the change came from SelectedRingSize or from a direct
                // assignment here.
                _RingSize = value;
                OnPropertyChanged("SelectedRingSize");
                OnPropertyChanged("RingSize");

            }
        }

        /// <summary>
        /// The bounds are int.MinValue and int.MaxValue, so every int passes and null passes. The
        /// attribute rejects nothing this type can hold.
        /// </summary>
        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? TopDesign
        {
            get { return _TopDesign; }
            set
            {
                if (_TopDesign == value)
                {
                    //Nothing to do;
                    return;
                }
                // Raises SelectedTopDesign before TopDesign for the same reason as RingSize: the
                // text form reads this field.
                this._TopDesign = value;
                OnPropertyChanged("SelectedTopDesign");
                OnPropertyChanged("TopDesign");
            }
        }

        /// <summary>
        /// IsAddPersonalizationsReadOnly is the negation of this value. Setting this to true makes
        /// that property false, and setting it to false makes that property true.
        /// </summary>
        public bool AddPersonalizations
        {
            get
            {
                return _AddPersonalizations;
            }
            set
            {

                if (_AddPersonalizations == value)
                {
                    //Nothing to do;
                    return;
                }
                _AddPersonalizations = value;
                OnPropertyChanged("IsAddPersonalizationsReadOnly");//Need to refresh the readonly property
                OnPropertyChanged("AddPersonalizations");
            }
        }

        /// <summary>
        /// Both ring personalization lines allow 9 characters: a 9-character value passes and a
        /// 10-character value fails validation. Their values are kept whatever AddPersonalizations
        /// is set to.
        /// </summary>
        [StringLength(9, ErrorMessage = "Max Length is 9")]
        public string RingPersonalization1
        {
            get
            {
                return _RingPersonalization1;
            }
            set
            {
                if (_RingPersonalization1 == value)
                {
                    //Nothing to do;
                    return;
                }
                _RingPersonalization1 = value;
                OnPropertyChanged("RingPersonalization1");

            }
        }

        [StringLength(9, ErrorMessage = "Max Length is 9")]
        public string RingPersonalization2
        {
            get
            {
                return _RingPersonalization2;
            }
            set
            {
                if (_RingPersonalization2 == value)
                {
                    //Nothing to do;
                    return;
                }
                _RingPersonalization2 = value;
                OnPropertyChanged("RingPersonalization2");

            }
        }

        public bool AwardChoiceSignedByBowler
        {
            get
            {
                return _AwardChoiceSignedByBowler;
            }
            set
            {
                if (_AwardChoiceSignedByBowler == value)
                {
                    //Nothing to do;
                    return;
                }
                _AwardChoiceSignedByBowler = value;
                OnPropertyChanged("AwardChoiceSignedByBowler");

            }
        }

        /// <summary>
        /// Held as text, not as a number, so the only check is length: five characters pass and six
        /// fail. The setter itself does no numeric parsing.
        /// </summary>
        [StringLength(5, ErrorMessage = "Max Length is 5")]
        public string NumberOfScores
        {
            get
            {
                return _NumberOfScores;
            }
            set
            {
                if (_NumberOfScores == value)
                {
                    //Nothing to do;
                    return;
                }
                _NumberOfScores = value;
                OnPropertyChanged("NumberOfScores");

            }
        }

        /// <summary>
        /// The Range covers every short value, and null passes, so this attribute never rejects a
        /// value that can be assigned. The same holds for PinPointsRedeemed below.
        /// </summary>
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? StoredPinPointsUsed
        {
            get
            {
                return _StoredPinPointsUsed;
            }
            set
            {

                if (_StoredPinPointsUsed == value)
                {
                    //Nothing to do;
                    return;
                }
                _StoredPinPointsUsed = value;
                OnPropertyChanged("StoredPinPointsUsed");

            }
        }


        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? PinPointsRedeemed
        {
            get
            {
                return _PinPointsRedeemed;
            }
            set
            {

                if (_PinPointsRedeemed == value)
                {
                    //Nothing to do;
                    return;
                }
                _PinPointsRedeemed = value;
                OnPropertyChanged("PinPointsRedeemed");

            }
        }

        /// <summary>
        /// Allows up to 30 characters: a 30-character entry passes and a 31-character entry fails
        /// validation, though the setter stores both.
        /// </summary>
        [StringLength(30, ErrorMessage = "Max Length is 30")]
        public string PinPointItemsAndQuantity
        {
            get
            {
                return _PinPointItemsAndQuantity;
            }
            set
            {
                if (_PinPointItemsAndQuantity == value)
                {
                    //Nothing to do;
                    return;
                }
                _PinPointItemsAndQuantity = value;
                OnPropertyChanged("PinPointItemsAndQuantity");

            }
        }

        /// <summary>
        /// Unlike the other text properties here, this one has no StringLength limit, so any length
        /// passes attribute validation.
        /// </summary>
        public string PinPersonalization
        {
            get
            {
                return _PinPersonalization;
            }
            set
            {
                if (_PinPersonalization == value)
                {
                    //Nothing to do;
                    return;
                }
                _PinPersonalization = value;
                OnPropertyChanged("PinPersonalization");

            }
        }

        /// <summary>
        /// Has no field and no setter; its value changes only when AddPersonalizations changes, and
        /// that setter is the only place in this class that announces it.
        /// </summary>
        public bool IsAddPersonalizationsReadOnly
        {
            get
            {
                return !AddPersonalizations;
            }
        }

        bool _IsPinPersonalizationEnabled = false;

        /// <summary>
        /// Not tied to PinPersonalization: switching this flag leaves PinPersonalization's text as
        /// it is.
        /// </summary>
        public bool IsPinPersonalizationEnabled
        {
            get
            {
                return _IsPinPersonalizationEnabled;
            }
            set
            {
                if (_IsPinPersonalizationEnabled == value)
                    return;
                _IsPinPersonalizationEnabled = value;
                OnPropertyChanged("IsPinPersonalizationEnabled");
            }
        }

        public LocalAssociation LocalAssociation
        {
            get
            {
                return _LocalAssociation;
            }
            set
            {
                if (_LocalAssociation == value)
                {
                    //Nothing to do;
                    return;
                }
                _LocalAssociation = value;
                OnPropertyChanged("LocalAssociation");

            }
        }





    }

    /// <summary>
    /// A plain bag of bool auto-properties with no base class and no change notification, so
    /// setting a property here raises nothing; it has to be filled completely before it is read.
    /// The opt flags come in Enabled and Value pairs, and nothing in the class ties a Value to its
    /// Enabled flag, so a Value can be true while its Enabled flag is false.
    /// </summary>
    public class SendToModel
    {
        public bool bEnableSendTo { get; set; }
        public bool bEnableNationalSendTo { get; set; }

        public bool lblLocalFulfillmentEnabled { get; set; }
        public bool optSendToLeagueSecretaryEnabled { get; set; }
        public bool optSendToLeagueSecretaryValue { get; set; }
        public bool optSendToBowlerEnabled { get; set; }
        public bool optSendToBowlerValue { get; set; }

        public bool lblNatlFulfillmentEnabled { get; set; }
        public bool mbAllowNatlSendToOtherClick { get; set; }
        public bool optNatlSendToBowlerEnabled { get; set; }
        public bool optNatlSendToBowlerValue { get; set; }
        public bool optNatlSendToLeagueEnabled { get; set; }
        public bool optNatlSendToLeagueValue { get; set; }
        public bool optNatlSendToAssociationEnabled { get; set; }
        public bool optNatlSendToAssociationValue { get; set; }
        public bool optNatlSendToOtherEnabled { get; set; }
        public bool optNatlSendToOtherValue { get; set; }
        public bool cmdNationalSendToAddressEnabled { get; set; }
    }
}
