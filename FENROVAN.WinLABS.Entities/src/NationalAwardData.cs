/*
 * Stores per-award national data: a required code of up to six characters, an optional link to an
 * Award row, a set of yes/no traits and an optional ring-size divisor. Each setter reports the
 * prior and new value to TrackChange before storing, then raises OnPropertyChangedWithoutTrack.
 * Every property assignment in the class therefore produces a tracked change and a notification,
 * including one that repeats the current value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;
using FENROVAN.WinLABS.Reporting;

namespace FENROVAN.WinLABS.Entities
{
    public class NationalAwardData : DatabaseEntity, IEntity
    {
        private long _id;
		private long? _awardId;
		private string _nationalCode;
		private bool _isPersonalizable;
		private bool _isUpgradable;
		private bool _isPersonalizableJacket;
		private bool _isPendant;
		private bool _isMileStonePin;
		private bool _isMileStoneEmblem;
		private bool _isMileStoneMedallion;
		private bool _isSeniorEmblem;
		private byte? _ringSizeDivisor;


		/// <summary>
        /// Unique row identifier
        /// </summary>
		[Range(Int32.MinValue, Int32.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
		    get { return _id; }
		    set
		    {
				// The current _id is passed before it is overwritten, which is how TrackChange
				// receives the old value; moving the assignment above this call loses it.
				TrackChange("Id", _id, value); 
				_id = value; 
				OnPropertyChangedWithoutTrack("Id");
		    }
        }

		/// <summary>
		/// AwardId is nullable, and its ForeignKey passes true as the final argument, whereas the
		/// non-nullable keys in the other entities pass false. A null AwardId passes the Range
		/// check because Range skips null.
		/// </summary>
		[Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[ForeignKey("NationalAwardData$Award", "NationalAwardData", "AwardId", "Award", "Id", true)]
		public long? AwardId
		{
		    get { return _awardId; }
		    set
		    {
		        TrackChange("AwardId", _awardId, value); 
				_awardId = value; 
				OnPropertyChangedWithoutTrack("AwardId");
		    }
		}

		/// <summary>
		/// NationalCode fails validation when it is null, empty or whitespace, or when it is longer
		/// than six characters; for example, a seven-character code such as ABC1234 is rejected.
		/// </summary>
		[Required(ErrorMessage = "Field is Required")]
		[StringLength(6, ErrorMessage = "Max Length is 6")]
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

		/// <summary>
		/// The boolean flags default to false on a new instance and have no validation attributes,
		/// so any combination of them is accepted.
		/// </summary>
		public bool IsPersonalizable
		{
		    get { return _isPersonalizable; }
		    set
		    {
		        TrackChange("IsPersonalizable", _isPersonalizable, value); 
				_isPersonalizable = value; 
				OnPropertyChangedWithoutTrack("IsPersonalizable");
		    }
		}

		public bool IsUpgradable
		{
		    get { return _isUpgradable; }
		    set
		    {
		        TrackChange("IsUpgradable", _isUpgradable, value); 
				_isUpgradable = value; 
				OnPropertyChangedWithoutTrack("IsUpgradable");
		    }
		}

		public bool IsPersonalizableJacket
		{
		    get { return _isPersonalizableJacket; }
		    set
		    {
		        TrackChange("IsPersonalizableJacket", _isPersonalizableJacket, value); 
				_isPersonalizableJacket = value; 
				OnPropertyChangedWithoutTrack("IsPersonalizableJacket");
		    }
		}

		public bool IsPendant
		{
		    get { return _isPendant; }
		    set
		    {
		        TrackChange("IsPendant", _isPendant, value); 
				_isPendant = value; 
				OnPropertyChangedWithoutTrack("IsPendant");
		    }
		}

		public bool IsMileStonePin
		{
		    get { return _isMileStonePin; }
		    set
		    {
		        TrackChange("IsMileStonePin", _isMileStonePin, value); 
				_isMileStonePin = value; 
				OnPropertyChangedWithoutTrack("IsMileStonePin");
		    }
		}

		public bool IsMileStoneEmblem
		{
		    get { return _isMileStoneEmblem; }
		    set
		    {
		        TrackChange("IsMileStoneEmblem", _isMileStoneEmblem, value); 
				_isMileStoneEmblem = value; 
				OnPropertyChangedWithoutTrack("IsMileStoneEmblem");
		    }
		}

		public bool IsMileStoneMedallion
		{
		    get { return _isMileStoneMedallion; }
		    set
		    {
		        TrackChange("IsMileStoneMedallion", _isMileStoneMedallion, value); 
				_isMileStoneMedallion = value; 
				OnPropertyChangedWithoutTrack("IsMileStoneMedallion");
		    }
		}

		public bool IsSeniorEmblem
		{
		    get { return _isSeniorEmblem; }
		    set
		    {
		        TrackChange("IsSeniorEmblem", _isSeniorEmblem, value); 
				_isSeniorEmblem = value; 
				OnPropertyChangedWithoutTrack("IsSeniorEmblem");
		    }
		}

		/// <summary>
		/// RingSizeDivisor has no Range attribute; as a byte? it holds either null or a whole
		/// number from 0 to 255, and values outside that range cannot be assigned at all.
		/// </summary>
		public byte? RingSizeDivisor
		{
		    get { return _ringSizeDivisor; }
		    set
		    {
		        TrackChange("RingSizeDivisor", _ringSizeDivisor, value); 
				_ringSizeDivisor = value; 
				OnPropertyChangedWithoutTrack("RingSizeDivisor");
		    }
		}


	}
}
