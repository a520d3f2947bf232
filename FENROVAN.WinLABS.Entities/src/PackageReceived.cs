/* 
 * Base class for PackageReceived
 * 
 * Generated on Wednesday, July 15, 2020  3:45:05 PM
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
	/// One received package: its local association, two file names, topic, subject, sequence
	/// number, status, a processed flag and two optional dates. It has no child collections.
	/// </summary>
	public class PackageReceived : DatabaseEntity, IEntity
	{
		#region Constructors
		/// <summary>
		/// Every field keeps its default here: 0 for Id and LocalAssociationId, false for
		/// Processed, and null for the strings and nullable values.
		/// </summary>
		public PackageReceived()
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
				// The old value goes to TrackChange before the field is overwritten, and
				// OnPropertyChangedWithoutTrack is then called with the property's name. Every
				// setter below repeats this order.
				TrackChange("Id", _id, value);
				_id = value;
				OnPropertyChangedWithoutTrack("Id");
			}
		}
		
		private long _localAssociationId;
        /// <summary>
        /// The Range spans the whole long type, so it never rejects a value. Because the type is
        /// not nullable, a new instance holds 0 until the association is set. The ForeignKey
        /// attribute lists LocalAssociation and Id after this table and column.
        /// </summary>
        [Range(-9223372036854775808, 9223372036854775807, ErrorMessage = "Please enter a value between {1} and {2}")]
        [ForeignKey("PackageReceived$LocalAssociationPackageReceived", "PackageReceived", "LocalAssociationId", "LocalAssociation", "Id", false)]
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
		
		private string _sCZFileName;
        /// <summary>
        /// Allows at most 12 characters; a null value passes StringLength.
        /// </summary>
        [StringLength(12, ErrorMessage = "Max Length is 12")]
		public string SCZFileName {
			get {
				return _sCZFileName;
			}
			set {
				TrackChange("SCZFileName", _sCZFileName, value);
				_sCZFileName = value;
				OnPropertyChangedWithoutTrack("SCZFileName");
			}
		}
		
		private DateTime? _received;
        /// <summary>
        /// Nullable, so the received date can remain unset; ResultsPrinted carries the same
        /// SQLDate(true) attribute.
        /// </summary>
        [SQLDate(true)]
		public DateTime? Received {
			get {
				return _received;
			}
			set {
				TrackChange("Received", _received, value);
				_received = value;
				OnPropertyChangedWithoutTrack("Received");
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
        /// <summary>
        /// Null passes Range, and the bounds equal int's own limits, so no value of this property
        /// can fail the check.
        /// </summary>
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
        /// Holds up to 255 characters, far more than the 12 allowed in SCZFileName.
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
		
		private bool _processed;
		/// <summary>
		/// A plain bool with no attribute, so it reads false on a new instance until set.
		/// </summary>
		public bool Processed {
			get {
				return _processed;
			}
			set {
				TrackChange("Processed", _processed, value);
				_processed = value;
				OnPropertyChangedWithoutTrack("Processed");
			}
		}
		
		private DateTime? _resultsPrinted;
        [SQLDate(true)]
		public DateTime? ResultsPrinted {
			get {
				return _resultsPrinted;
			}
			set {
				TrackChange("ResultsPrinted", _resultsPrinted, value);
				_resultsPrinted = value;
				OnPropertyChangedWithoutTrack("ResultsPrinted");
			}
		}
		
		private short? _status;
        /// <summary>
        /// The bounds are the full short range, -32768 to 32767, so only the type itself limits the
        /// value, and null also passes.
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
		
		private string _subject;
        /// <summary>
        /// Shares the 30-character cap used by Topic.
        /// </summary>
        [StringLength(30, ErrorMessage = "Max Length is 30")]
		public string Subject {
			get {
				return _subject;
			}
			set {
				TrackChange("Subject", _subject, value);
				_subject = value;
				OnPropertyChangedWithoutTrack("Subject");
			}
		}
		
		#endregion //Strongly Typed Properties

		#region Child Collections
		
		#endregion
	}
}
