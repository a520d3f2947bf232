/*
 * Holds one award row keyed by Id, with an optional link to a DB2Award record, a national code of
 * up to six characters and an optional age requirement. Each setter passes the old and new value
 * to TrackChange before storing the value and then raises a property notification.
 */
using System;


namespace FENROVAN.WinLABS.Entities
{
	public class BowlopolisAward : DatabaseEntity, IEntity
	{
        /// <summary>
        /// The field is a long, but the Range check accepts only the Int32 span, so an id above
        /// 2147483647 fails validation.
        /// </summary>
        private long _id;
        /// <summary>
        /// Range from -2147483648 to 2147483647 
        /// </summary>
		[System.ComponentModel.DataAnnotations.Range(-2147483648, 2147483647, ErrorMessage = "Please enter a value between {1} and {2}")]
		public override long Id
		{
			get
			{
				return _id;
			}
			set
			{
			
				TrackChange( "Id", _id, value );
				_id = value; OnPropertyChangedWithoutTrack("Id");

			}
		}

        /// <summary>
        /// Nullable, and its ForeignKey entry ends with true, so an award may have no linked
        /// DB2Award.
        /// </summary>
        private long? _dB2AwardId;
        /// <summary>
        /// Range from  -9.223372036854776e+18 to 9.223372036854776e+18 
        /// </summary>
		[FENROVAN.WinLABS.Entities.Attributes.ForeignKey( "BowlopolisAward$DB2Award", "BowlopolisAward", "DB2AwardId", "DB2Award", "Id", true )]
		[System.ComponentModel.DataAnnotations.Range(-9.22337203685477580E+18, 9.22337203685477580E+18, ErrorMessage = "Please enter a value between {1} and {2}")]
		public long? DB2AwardId
		{
			get
			{
				return _dB2AwardId;
			}
			set
			{
			
				TrackChange( "DB2AwardId", _dB2AwardId, value );
				_dB2AwardId = value; OnPropertyChangedWithoutTrack("DB2AwardId");

			}
		}

        private string _nationalCode;
        /// <summary>
        /// Max Length is 6 
        /// </summary>
		[System.ComponentModel.DataAnnotations.StringLength(6, ErrorMessage = "Max Length is 6")]
		public string NationalCode
		{
			get
			{
				return _nationalCode;
			}
			set
			{
			
				TrackChange( "NationalCode", _nationalCode, value );
				_nationalCode = value; OnPropertyChangedWithoutTrack("NationalCode");

			}
		}

        /// <summary>
        /// A byte holds 0 to 255; null leaves the requirement unset.
        /// </summary>
        private Byte? _ageRequirement;
		public Byte? AgeRequirement
		{
			get
			{
				return _ageRequirement;
			}
			set
			{
			
				TrackChange( "AgeRequirement", _ageRequirement, value );
				_ageRequirement = value; OnPropertyChangedWithoutTrack("AgeRequirement");

			}
		}
	}
}
