using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Decendent of <see cref="DatabaseEntity" />, extends <see cref="IEntity" />, <see cref="ICacheable" />, <see cref="IXmitChange" />;  represents the Award entity
    /// </summary>
    public class Award : DatabaseEntity, ICacheable, IXmitChange, IEntity
    {
        /// <summary>
        /// This is a convenience, usually the <see cref="AwardData"/> will be added (hang off the side) object but not created by default.  We can on-demand hit the DB via the proper context to obtain the NationalAwardData objects
        /// </summary>
        /// <value>AwardData property.</value>
        public NationalAwardData AwardData { get; set; }

        /// <summary>
        /// True if in the bowler award "context" this award is of national type
        /// </summary>        
        public bool IsNational
        {
            // Computed from Sponsor each time it is read, so changing Sponsor changes which
            // send-to choice getter returns a value.
            get
            {
                return SponsorChoices.IsNationalSponsor(Sponsor);
            }
        }

        /// <summary>
        /// Validator that asks if the date is in between or equal to the available thru and available from properties
        /// </summary>
        /// <param name="wantedDate">Is the wanted date in between the Awards avail from and avail thru?</param>
        /// <returns></returns>
        public bool IsAvailableOn(DateTime? wantedDate)
        {
            // The two booleans passed to IsInRange decide whether each end of the range is
            // inclusive; a null date or null bounds are handled inside IsInRange.
            return wantedDate.IsInRange(AvailableFrom, AvailableThru, false, true);
        }

        /// <summary>
        /// True if either MinimumRingSize/MaxRingSize are not null and are greater than zero
        /// </summary>
        public bool VerifyRingSize
        {
            // A null size counts as 0, so an award with both ring sizes null or zero does not need
            // a ring size check.
            get
            {
                return (MinimumRingSize ?? 0f) > 0 || (MaximumRingSize ?? 0f) > 0;
            }
        }

        /// <summary>
        /// Adds 1 to existing AllocatedQty
        /// </summary>
        public void AddAllocatedQuantity()
        {
            // Dont trust my own code that AllocatedQty will exist
            if (AllocatedQty == null)
            {
                // Starting from 0 when the value is null means the first call sets AllocatedQty to
                // 1 instead of leaving it null, because null + 1 is null for int?.
                AllocatedQty = 0;
            }
            // Cannot do post incrementation, so intermediate stepping
            AllocatedQty =  AllocatedQty+1;
        }

        /// <summary>
        /// Subtracts 1 from existing AllocatedQty
        /// </summary>
        public void RemoveAllocatedQuantity()
        {
            // Dont trust my own code that AllocatedQty will exist
            if (AllocatedQty == null)
            {
                // There is no lower bound, so on a null or zero quantity this leaves AllocatedQty
                // at -1.
                AllocatedQty = 0;
            }
            // Cannot do post incrementation, so intermediate stepping
            AllocatedQty = AllocatedQty - 1;
        }

        /// <summary>
        /// True if any of the VerifyJacketOrShirtSize, VerifyName, VerifyRingSize attributes are true
        /// </summary>
        public bool IsNationalHonor { get { return VerifyJacketOrShirtSize || VerifyName || VerifyRingSize; } }

        /// <summary>
        /// Convenience method for combining the owner and name proper
        /// </summary>
        public string DisplayName
        {
            get
            {
                return SponsorChoices.GetNameAndOwner(Sponsor, Name);
            }
        }

        /// <summary>
        /// Gets or sets the fulfilledby choice
        /// </summary>
        /// <value>For nationals this property is set Automatically to Central
        /// For Localizeds this property can be set.</value>
        public AwardFulfillmentChoices FulfilledByChoice
        {
            // FulfilledBy holds a one-character code, and this property converts between that code
            // and the choice type.
            get { return Choice.Get<AwardFulfillmentChoices>(FulfilledBy); }
            set { FulfilledBy = Choice.GetCode(value); }
        }

        /// <summary>
        /// Gets or sets the selected national send to choice, null if not national
        /// </summary>
        public NationalSendTo NationalSendToChoice
        {
            get
            {
                // Reading returns null for local awards, but the setter always writes SendTo,
                // whatever IsNational is.
                if (IsNational)
                    return Choice.Get<NationalSendTo>(SendTo);
                return null;
            }
            set { SendTo = Choice.GetCode(value); }
        }

        /// <summary>
        /// Gets or sets the selected local send to choice, null if national
        /// </summary>
        public LocalSendto LocalSendToChoice
        {
            get
            {
                // The mirror of NationalSendToChoice. Both properties share SendTo, so setting one
                // changes what the other decodes to.
                if (!IsNational)
                    return Choice.Get<LocalSendto>(SendTo);
                return null;
            }
            set { SendTo = Choice.GetCode(value); }
        }


        /// <summary>
        /// In Award, properties marked XmitChange are the fields whose changes matter to a
        /// transmittal. TransmittalCode gives each field its code, padding and entity and field
        /// order in the coded record.
        /// </summary>
        private long _id;
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>Id property.  Alt name: AwardID</value>
        [TransmittalCode("1200", 15, 0, 1, 0, 1)]
        [XmitChange, Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            get { return _id; }
            set
            {
                TrackChange("Id", _id, value);
                _id = value;
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        /// <summary>
        /// Sponsor decides IsNational and is part of DisplayName, so a change here also changes
        /// which send-to choice is visible.
        /// </summary>
        private string _sponsor;
        /// <summary>
        /// Gets or sets the sponsor.
        /// </summary>
        /// <value>For National Sponsors, this property is set to the sponsor1
        /// id.  For Local Sponsors, this property is the league owner's id.
        /// Alt name: SponsorID</value>
        [BowlerAchievementAwardsSponsor("0923", 0, 0, 14, 0, 14)]
        [TransmittalCode("1202", 0, 0, 2, 0, 2)]
        [XmitChange, StringLength(1, ErrorMessage = "Max Length is 1"), Required(ErrorMessage = "Field is Required")]
        public string Sponsor
        {
            get { return _sponsor; }
            set
            {
                TrackChange("Sponsor", _sponsor, value);
                _sponsor = value;
                OnPropertyChangedWithoutTrack("Sponsor");
            }
        }

        private string _name;
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>Name property.  Alt name: AwardName</value>
        [TransmittalCode("1204", 0, 0, 3, 0, 3)]
        [XmitChange, StringLength(50, ErrorMessage = "Max Length is 50"), Required(ErrorMessage = "Field is Required")]
        public string Name
        {
            get { return _name; }
            set
            {
                TrackChange("Name", _name, value);
                _name = value;
                OnPropertyChangedWithoutTrack("Name");
            }
        }

        private string _nationalCode;
        /// <summary>
        /// Gets or sets the nationalcode.
        /// </summary>
        /// <value>NationalCode property.  Alt name: NationalAwardCode</value>
        [BowlerAchievementAwardNationalCode("0912", 15, 0, 8, 0, 8)]
        [TransmittalCode("1208", 0, 0, 4, 0, 4)]
        [XmitChange, StringLength(6, ErrorMessage = "Max Length is 6")]
        public string NationalCode
        {
            get { return _nationalCode; }
            set
            {
                TrackChange("NationalCode", _nationalCode, value);
                _nationalCode = value;
                OnPropertyChangedWithoutTrack("NationalCode");
            }
        }

        private string _fulfilledBy;
        /// <summary>
        /// Gets or sets the fulfilledby.
        /// </summary>
        /// <value>FulfilledBy property.  Alt Name: FulfilledByCode</value>
        [TransmittalCode("1210", 0, 0, 6, 0, 6)]
        [XmitChange, StringLength(1, ErrorMessage = "Max Length is 1")]
        public string FulfilledBy
        {
            get { return _fulfilledBy; }
            set
            {
                TrackChange("FulfilledBy", _fulfilledBy, value);
                _fulfilledBy = value;
                OnPropertyChangedWithoutTrack("FulfilledBy");
            }
        }



        private string _eligibilityPeriod;
        /// <summary>
        /// Gets or sets the eligibilityperiod.
        /// </summary>
        /// <value>EligibilityPeriod property.  Alt Name: BowlerEligibilityPeriod</value>
        [TransmittalCode("1212", 0, 0, 8, 0, 8)]
        [XmitChange, StringLength(1, ErrorMessage = "Max Length is 1")]
        public string EligibilityPeriod
        {
            get { return _eligibilityPeriod; }
            set
            {
                TrackChange("EligibilityPeriod", _eligibilityPeriod, value);
                _eligibilityPeriod = value;
                OnPropertyChangedWithoutTrack("EligibilityPeriod");
            }
        }



        /// <summary>
        /// TrackInventory and the quantity fields are set independently; nothing in this class uses
        /// TrackInventory to gate the quantity changes.
        /// </summary>
        private bool _trackInventory;
        /// <summary>
        /// Gets or sets the trackinventory.
        /// </summary>
        /// <value>TrackInventory property.  Alt Name: HandlingInventory</value>
        [TransmittalCode("1214", 0, 0, 11, 0, 11)]
        [XmitChange]
        public bool TrackInventory
        {
            get { return _trackInventory; }
            set
            {
                TrackChange("TrackInventory", _trackInventory, value);
                _trackInventory = value;
                OnPropertyChangedWithoutTrack("TrackInventory");
            }
        }

        private int? _onHandQty;
        /// <summary>
        /// Gets or sets the onhandqty.
        /// </summary>
        /// <value>OnHandQty property.  Alt name: OnHandInventory</value>
        [TransmittalCode("1216", 0, 0, 13, 0, 13)]
        [XmitChange, Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? OnHandQty
        {
            get { return _onHandQty; }
            set
            {
                TrackChange("OnHandQty", _onHandQty, value);
                _onHandQty = value;
                OnPropertyChangedWithoutTrack("OnHandQty");
            }
        }

        /// <summary>
        /// Changed through AddAllocatedQuantity and RemoveAllocatedQuantity, and each of those
        /// changes is tracked like any direct assignment.
        /// </summary>
        private int? _allocatedQty;
        /// <summary>
        /// Gets or sets the allocatedqty.
        /// </summary>
        /// <value>AllocatedQty property.</value>
        [Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [XmitChange]
        [TransmittalCode("1218", 0, 0, 14, 0, 14)]
        public int? AllocatedQty
        {
            get { return _allocatedQty; }
            set
            {
                TrackChange("AllocatedQty", _allocatedQty, value);
                _allocatedQty = value;
                OnPropertyChangedWithoutTrack("AllocatedQty");
            }
        }

        private int? _onOrderQty;
        /// <summary>
        /// Gets or sets the onorderqty.
        /// </summary>
        /// <value>OnOrderQty property.  Alt name: OnOrderInventory</value>
        [TransmittalCode("1220", 0, 0, 15, 0, 15)]
        [XmitChange, Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? OnOrderQty
        {
            get { return _onOrderQty; }
            set
            {
                TrackChange("OnOrderQty", _onOrderQty, value);
                _onOrderQty = value;
                OnPropertyChangedWithoutTrack("OnOrderQty");
            }
        }

        private int? _reorderPoint;
        /// <summary>
        /// Gets or sets the reorderpoint.
        /// </summary>
        /// <value>ReorderPoint property.  Alt name: ReOrderPoint</value>
        [TransmittalCode("1222", 0, 0, 16, 0, 16)]
        [XmitChange, Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? ReorderPoint
        {
            get { return _reorderPoint; }
            set
            {
                TrackChange("ReorderPoint", _reorderPoint, value);
                _reorderPoint = value;
                OnPropertyChangedWithoutTrack("ReorderPoint");
            }
        }

        private int? _reorderQty;
        /// <summary>
        /// Gets or sets the reorderqty.
        /// </summary>
        /// <value>ReorderQty property.  Alt name: ReOrderQty</value>
        [TransmittalCode("1224", 0, 0, 17, 0, 17)]
        [XmitChange, Range(int.MinValue, int.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public int? ReorderQty
        {
            get { return _reorderQty; }
            set
            {
                TrackChange("ReorderQty", _reorderQty, value);
                _reorderQty = value;
                OnPropertyChangedWithoutTrack("ReorderQty");
            }
        }

        /// <summary>
        /// AvailableFrom and AvailableThru are the bounds used by IsAvailableOn; their codes have a
        /// padding of 8.
        /// </summary>
        private DateTime? _availableFrom;
        /// <summary>
        /// Gets or sets the availablefrom.
        /// </summary>
        /// <value>AvailableFrom property.  Alt name: AsOfDate</value>
        [SQLDate(true)]
        [XmitChange]
        [TransmittalCode("1226", 8, 0, 9, 0, 9)]
        public DateTime? AvailableFrom
        {
            get { return _availableFrom; }
            set
            {
                TrackChange("AvailableFrom", _availableFrom, value);
                _availableFrom = value;
                OnPropertyChangedWithoutTrack("AvailableFrom");
            }
        }

        private DateTime? _availableThru;
        /// <summary>
        /// Gets or sets the availablethru.
        /// </summary>
        /// <value>AvailableThru property.  Alt name: AvailableUntil{and}AvailabilityExpiration</value>
        [SQLDate(true)]
        [XmitChange]
        [TransmittalCode("1228", 8, 0, 10, 0, 10)]
        public DateTime? AvailableThru
        {
            get { return _availableThru; }
            set
            {
                TrackChange("AvailableThru", _availableThru, value);
                _availableThru = value;
                OnPropertyChangedWithoutTrack("AvailableThru");
            }
        }

        private long? _achievementId;
        /// <summary>
        /// Gets or sets the achievementid.
        /// </summary>
        /// <value>AchievementId property.</value>
        [ForeignKey("Award$AchievementsAward", "Award", "AchievementId", "Achievement", "Id", true)]
        [XmitChange, Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        [TransmittalCode("1230", 15, 0, 5, 0, 5)]
        public long? AchievementId
        {
            get { return _achievementId; }
            set
            {
                TrackChange("AchievementId", _achievementId, value);
                _achievementId = value;
                OnPropertyChangedWithoutTrack("AchievementId");
            }
        }



        private string _awardMaximumCategory;
        /// <summary>
        /// Gets or sets the awardmaximumcategory.
        /// </summary>
        /// <value>AwardMaximumCategory property.  Alt Name: BowlerAwardMaximumCategory</value>
        [XmitChange, StringLength(8, ErrorMessage = "Max Length is 8")]
        [TransmittalCode("1238", 0, 0, 26, 0, 26)]
        public string AwardMaximumCategory
        {
            get { return _awardMaximumCategory; }
            set
            {
                TrackChange("AwardMaximumCategory", _awardMaximumCategory, value);
                _awardMaximumCategory = value;
                OnPropertyChangedWithoutTrack("AwardMaximumCategory");
            }
        }

        private bool _verifyName;
        /// <summary>
        /// Gets or sets the verifyname.
        /// </summary>
        /// <value>VerifyName property.</value>
        [XmitChange]
        [TransmittalCode("1232", 0, 0, 18, 0, 18)]
        public bool VerifyName
        {
            get { return _verifyName; }
            set
            {
                TrackChange("VerifyName", _verifyName, value);
                _verifyName = value;
                OnPropertyChangedWithoutTrack("VerifyName");
            }
        }

        private bool _verifyJacketOrShirtSize;
        /// <summary>
        /// Gets or sets the verifyjacketorshirtsize.
        /// </summary>
        /// <value>VerifyJacketOrShirtSize property.  Alt name: VerifyAge</value>
        [XmitChange]
        [TransmittalCode("1236", 0, 0, 19, 0, 19)]
        public bool VerifyJacketOrShirtSize
        {
            get { return _verifyJacketOrShirtSize; }
            set
            {
                TrackChange("VerifyJacketOrShirtSize", _verifyJacketOrShirtSize, value);
                _verifyJacketOrShirtSize = value;
                OnPropertyChangedWithoutTrack("VerifyJacketOrShirtSize");
            }
        }

        private DateTime? _initialTrackingDate;
        /// <summary>
        /// Gets or sets the initialtrackingdate.
        /// </summary>
        /// <value>InitialTrackingDate property.</value>
        [SQLDate(true)]
        [XmitChange]
        [TransmittalCode("1240", 8, 0, 12, 0, 12)]
        public DateTime? InitialTrackingDate
        {
            get { return _initialTrackingDate; }
            set
            {
                TrackChange("InitialTrackingDate", _initialTrackingDate, value);
                _initialTrackingDate = value;
                OnPropertyChangedWithoutTrack("InitialTrackingDate");
            }
        }

        /// <summary>
        /// The flag itself is tracked but carries no XmitChange or transmittal code, so setting it
        /// is not treated as a transmittal change.
        /// </summary>
        private bool _xmitChangeFlag;
        /// <summary>
        /// Gets or sets the xmitchangeflag.
        /// </summary>
        /// <value>XmitChangeFlag property.</value>
        public bool XmitChangeFlag
        {
            get { return _xmitChangeFlag; }
            set
            {
                TrackChange("XmitChangeFlag", _xmitChangeFlag, value);
                _xmitChangeFlag = value;
                OnPropertyChangedWithoutTrack("XmitChangeFlag");
            }
        }

        private string _sendTo;
        /// <summary>
        /// Gets or sets the sendto.
        /// </summary>
        /// <value>SendTo property.</value>
        /// <remarks>There are two types of SendTo, <see cref="NationalSendTo" />
        /// and <see cref="LocalSendto" /></remarks>
        [TransmittalCode("1211", 0, 0, 7, 0, 7)]
        [XmitChange, StringLength(1, ErrorMessage = "Max Length is 1")]
        public string SendTo
        {
            get { return _sendTo; }
            set
            {
                TrackChange("SendTo", _sendTo, value);
                _sendTo = value;
                OnPropertyChangedWithoutTrack("SendTo");
            }
        }

        private string _genderAvailableFor;
        /// <summary>
        /// Gets or sets the genderavailablefor.
        /// </summary>
        /// <value>GenderAvailableFor property.</value>
        [XmitChange]
        [TransmittalCode("1242", 0, 0, 21, 0, 21)]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string GenderAvailableFor
        {
            get { return _genderAvailableFor; }
            set
            {
                TrackChange("GenderAvailableFor", _genderAvailableFor, value);
                _genderAvailableFor = value;
                OnPropertyChangedWithoutTrack("GenderAvailableFor");
            }
        }

        private bool _isPinPoints;
        /// <summary>
        /// Gets or sets the ispinpoints.
        /// </summary>
        /// <value>IsPinPoints property.</value>
        [TransmittalCode("1248", 0, 0, 20, 0, 20)]
        [XmitChange]
        public bool IsPinPoints
        {
            get { return _isPinPoints; }
            set
            {
                TrackChange("IsPinPoints", _isPinPoints, value);
                _isPinPoints = value;
                OnPropertyChangedWithoutTrack("IsPinPoints");
            }
        }

        /// <summary>
        /// A positive minimum or maximum ring size turns on VerifyRingSize, and through it
        /// IsNationalHonor.
        /// </summary>
        private float? _minimumRingSize;
        /// <summary>
        /// Gets or sets the minimumringsize.
        /// </summary>
        /// <value>MinimumRingSize property.  Alt name: MinRingSize</value>
        [TransmittalCode("1244", 4, 0, 22, 0, 22)]
        [XmitChange, Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float? MinimumRingSize
        {
            get { return _minimumRingSize; }
            set
            {
                TrackChange("MinimumRingSize", _minimumRingSize, value);
                _minimumRingSize = value;
                OnPropertyChangedWithoutTrack("MinimumRingSize");
            }
        }

        private float? _maximumRingSize;
        /// <summary>
        /// Gets or sets the maximumringsize.
        /// </summary>
        /// <value>MaximumRingSize property.  Alt name: MaxRingSize</value>
        [TransmittalCode("1246", 4, 0, 23, 0, 23)]
        [XmitChange, Range(float.MinValue, float.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public float? MaximumRingSize
        {
            get { return _maximumRingSize; }
            set
            {
                TrackChange("MaximumRingSize", _maximumRingSize, value);
                _maximumRingSize = value;
                OnPropertyChangedWithoutTrack("MaximumRingSize");
            }
        }

        private string _restrictedTo;
        /// <summary>
        /// Gets or sets the restrictedto.
        /// </summary>
        /// <value>RestrictedTo property.</value>
        [XmitChange, StringLength(1, ErrorMessage = "Max Length is 1")]
        [TransmittalCode("1249", 0, 0, 27, 0, 27)]
        public string RestrictedTo
        {
            get { return _restrictedTo; }
            set
            {
                TrackChange("RestrictedTo", _restrictedTo, value);
                _restrictedTo = value;
                OnPropertyChangedWithoutTrack("RestrictedTo");
            }
        }

        /// <summary>
        /// PersonalizationsAvailable, RingSizeDivisor, AwardType, Upgrade, RingSizeRequired and the
        /// DB2 ids have no XmitChange attribute, so changing them does not mark the award for
        /// retransmission.
        /// </summary>
        private bool _personalizationsAvailable;
        /// <summary>
        /// Gets or sets the personalizationsavailable.
        /// </summary>
        /// <value>PersonalizationsAvailable property.</value>
        public bool PersonalizationsAvailable
        {
            get { return _personalizationsAvailable; }
            set
            {
                TrackChange("PersonalizationsAvailable", _personalizationsAvailable, value);
                _personalizationsAvailable = value;
                OnPropertyChangedWithoutTrack("PersonalizationsAvailable");
            }
        }

        private short? _ringSizeDivisor;
        /// <summary>
        /// Gets or sets the ringsizedivisor.
        /// </summary>
        /// <value>RingSizeDivisor property.  Alt name: RingDivisor</value>
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? RingSizeDivisor
        {
            get { return _ringSizeDivisor; }
            set
            {
                TrackChange("RingSizeDivisor", _ringSizeDivisor, value);
                _ringSizeDivisor = value;
                OnPropertyChangedWithoutTrack("RingSizeDivisor");
            }
        }

        private string _awardType;
        /// <summary>
        /// Gets or sets the awardtype.
        /// </summary>
        /// <value>AwardType property.</value>
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        public string AwardType
        {
            get { return _awardType; }
            set
            {
                TrackChange("AwardType", _awardType, value);
                _awardType = value;
                OnPropertyChangedWithoutTrack("AwardType");
            }
        }

        private bool _upgrade;
        /// <summary>
        /// Gets or sets the upgrade.
        /// </summary>
        /// <value>Upgrade property.</value>
        public bool Upgrade
        {
            get { return _upgrade; }
            set
            {
                TrackChange("Upgrade", _upgrade, value);
                _upgrade = value;
                OnPropertyChangedWithoutTrack("Upgrade");
            }
        }

        private bool _ringSizeRequired;
        /// <summary>
        /// Gets or sets the ringsizerequired.
        /// </summary>
        /// <value>RingSizeRequired property.</value>
        public bool RingSizeRequired
        {
            get { return _ringSizeRequired; }
            set
            {
                TrackChange("RingSizeRequired", _ringSizeRequired, value);
                _ringSizeRequired = value;
                OnPropertyChangedWithoutTrack("RingSizeRequired");
            }
        }

        private long? _dB2AwardId;
        /// <summary>
        /// Gets or sets the db2awardid.
        /// </summary>
        /// <value>DB2AwardId property.</value>
        [ForeignKey("Award$DB2DB2Award", "Award", "DB2AwardId", "DB2Award", "Id", true)]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long? DB2AwardId
        {
            get { return _dB2AwardId; }
            set
            {
                TrackChange("DB2AwardId", _dB2AwardId, value);
                _dB2AwardId = value;
                OnPropertyChangedWithoutTrack("DB2AwardId");
            }
        }

        private long? _dB2AchievementId;
        /// <summary>
        /// Gets or sets the db2achievementid.
        /// </summary>
        /// <value>DB2AchievementId property.</value>
        [ForeignKey("Award$DB2Achievement", "Award", "DB2AchievementId", "DB2Achievement", "Id", true)]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long? DB2AchievementId
        {
            get { return _dB2AchievementId; }
            set
            {
                TrackChange("DB2AchievementId", _dB2AchievementId, value);
                _dB2AchievementId = value;
                OnPropertyChangedWithoutTrack("DB2AchievementId");
            }
        }
    }
}
