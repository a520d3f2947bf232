/* 
 * Base class for PackageSent
 * 
 * Generated on Wednesday, July 15, 2020  3:45:07 PM
 * 
 * Notes:
 *   -To add your logic to override property or other customizations, add you code to the related partial class
 *   -Do not add your logic to this class as any regeneration will wipe the changes you made
*/

using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;


namespace FENROVAN.WinLABS.Entities
{
	/// <summary>
	/// One sent package: tracked columns for its association, file names, contents, dates, response
	/// link, status and stats, followed by plain auto-properties that no setter tracks.
	/// </summary>
	public class PackageSent : DatabaseEntity, IEntity
	{
		#region Constructors
		/// <summary>
		/// Leaves all fields at their defaults: 0 for the long Ids, false for ResponseRequired, and
		/// null for strings and nullable values.
		/// </summary>
		public PackageSent()
		{
		}
		#endregion //Constructors

		#region Strongly Typed Properties
		private long _id;
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
		public override long Id {
			get {
				return _id;
			}
			set {
				// TrackChange is handed the prior _id before the assignment, then
				// OnPropertyChangedWithoutTrack is called. Each tracked property in this class
				// uses the same order.
				TrackChange("Id", _id, value);
				_id = value;
				OnPropertyChangedWithoutTrack("Id");
			}
		}
		
		private long _localAssociationId;
        /// <summary>
        /// The Range covers every long, so it never rejects a value. The ForeignKey attribute ties
        /// this column to LocalAssociation in the same way PackageReceived does.
        /// </summary>
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
        [ForeignKey("PackageSent$LocalAssociationPackageSent", "PackageSent", "LocalAssociationId", "LocalAssociation", "Id", false)]
		public long LocalAssociationId {
			get {
				return _localAssociationId;
			}
			set {
				TrackChange("LocalAssociationId", _localAssociationId, value);
				_localAssociationId = value;
				OnPropertyChangedWithoutTrack("LocalAssociationId");
			}
		}
		
		private string _topic;
        [StringLength(30, ErrorMessage = "Max Length is 30")]
		public string Topic {
			get {
				return _topic;
			}
			set {
				TrackChange("Topic", _topic, value);
				_topic = value;
				OnPropertyChangedWithoutTrack("Topic");
			}
		}
		
		private int? _sequenceNo;
        [Range(-2147483648, 2147483647, ErrorMessage = "Please enter a value between {1} and {2}")]
		public int? SequenceNo {
			get {
				return _sequenceNo;
			}
			set {
				TrackChange("SequenceNo", _sequenceNo, value);
				_sequenceNo = value;
				OnPropertyChangedWithoutTrack("SequenceNo");
			}
		}
		
		private string _fileName;
        /// <summary>
        /// Allows up to 255 characters; null passes.
        /// </summary>
        [StringLength(255, ErrorMessage = "Max Length is 255")]
		public string FileName {
			get {
				return _fileName;
			}
			set {
				TrackChange("FileName", _fileName, value);
				_fileName = value;
				OnPropertyChangedWithoutTrack("FileName");
			}
		}
		
		private DateTime? _created;
        /// <summary>
        /// Created and Sent are both nullable and marked SQLDate(true), so either can be left null.
        /// </summary>
        [SQLDate(true)]
		public DateTime? Created {
			get {
				return _created;
			}
			set {
				TrackChange("Created", _created, value);
				_created = value;
				OnPropertyChangedWithoutTrack("Created");
			}
		}
		
		private string _contents;
        /// <summary>
        /// Capped at 40 characters by StringLength.
        /// </summary>
        [StringLength(40, ErrorMessage = "Max Length is 40")]
		public string Contents {
			get {
				return _contents;
			}
			set {
				TrackChange("Contents", _contents, value);
				_contents = value;
				OnPropertyChangedWithoutTrack("Contents");
			}
		}
		
		private string _cSZFileName;
        /// <summary>
        /// Uses the same 12-character cap as the short file name on PackageReceived.
        /// </summary>
        [StringLength(12, ErrorMessage = "Max Length is 12")]
		public string CSZFileName {
			get {
				return _cSZFileName;
			}
			set {
				TrackChange("CSZFileName", _cSZFileName, value);
				_cSZFileName = value;
				OnPropertyChangedWithoutTrack("CSZFileName");
			}
		}
		
		private DateTime? _sent;
        [SQLDate(true)]
		public DateTime? Sent {
			get {
				return _sent;
			}
			set {
				TrackChange("Sent", _sent, value);
				_sent = value;
				OnPropertyChangedWithoutTrack("Sent");
			}
		}
		
		private bool _responseRequired;
		/// <summary>
		/// Defaults to false on a new instance; no attribute constrains it.
		/// </summary>
		public bool ResponseRequired {
			get {
				return _responseRequired;
			}
			set {
				TrackChange("ResponseRequired", _responseRequired, value);
				_responseRequired = value;
				OnPropertyChangedWithoutTrack("ResponseRequired");
			}
		}
		
		private long? _responseReceivedId;
        /// <summary>
        /// Nullable and, unlike LocalAssociationId, carries no ForeignKey attribute. Null passes
        /// the Range check, and any long value does too.
        /// </summary>
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
		public long? ResponseReceivedId {
			get {
				return _responseReceivedId;
			}
			set {
				TrackChange("ResponseReceivedId", _responseReceivedId, value);
				_responseReceivedId = value;
				OnPropertyChangedWithoutTrack("ResponseReceivedId");
			}
		}
		
		private short? _status;
        /// <summary>
        /// The Range equals short's full span, so only null or an in-range short can be stored, and
        /// both pass.
        /// </summary>
        [Range(-32768, 32767, ErrorMessage = "Please enter a value between {1} and {2}")]
		public short? Status {
			get {
				return _status;
			}
			set {
				TrackChange("Status", _status, value);
				_status = value;
				OnPropertyChangedWithoutTrack("Status");
			}
		}
		
		private string _stats;
        /// <summary>
        /// Allows up to 100 characters, the longest string here apart from FileName.
        /// </summary>
        [StringLength(100, ErrorMessage = "Max Length is 100")]
		public string Stats {
			get {
				return _stats;
			}
			set {
				TrackChange("Stats", _stats, value);
				_stats = value;
				OnPropertyChangedWithoutTrack("Stats");
			}
		}
		
		#endregion //Strongly Typed Properties

		#region Unmapped Properties
		/// <summary>
		/// These auto-properties skip TrackChange and OnPropertyChangedWithoutTrack, so setting
		/// them records no change and raises no notification. Each starts at 0.
		/// </summary>
		public int AssociationOfficerCount { get; set; }
		public int CenterCount { get; set; }
		public int LeagueCount { get; set; }
		public int LeagueOfficerCount { get; set; }
		public int BowlerAverageCount { get; set; }
		public int BowlerMembershipCount { get; set; }
		public int BowlerMembershipDollars { get; set; }
		public int BowlerLeagueBowlers { get; set; }
		public int BowlerAchievements { get; set; }
		public int PeopleCount { get; set; }
		/// <summary>
		/// The only long among these untracked values; it is 0 until assigned.
		/// </summary>
		public long LastTransmittalPackageId { get; set; }
		/// <summary>
		/// The dates of the same names on the response package (ResponseReceivedId), read with the
		/// sent packages by usp_PackageSent_SelectAll and never saved here.
		/// </summary>
		public DateTime? Received { get; set; }
		public DateTime? ResultsPrinted { get; set; }
		#endregion

		#region Child Collections
		#endregion
	}
}
