/* 
 * Base class for OrganizedBowling
 * 
 * Generated on Wednesday, July 15, 2020  3:45:01 PM
 * 
 * Notes:
 *   -To add your logic to override property or other customizations, add you code to the related partial class
 *   -Do not add your logic to this class as any regeneration will wipe the changes you made
*/

using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Entities.Attributes;


namespace FENROVAN.WinLABS.Entities
{
	/// <summary>
	/// An entity with a name and a one-character type that carry transmit attributes, two tracked
	/// flags, and the OBSession children it owns. Each property setter runs the same three steps:
	/// track, store, notify.
	/// </summary>
	public class OrganizedBowling : DatabaseEntity, IXmitChange, IEntity
	{
		#region Constructors
		public OrganizedBowling()
		{
			// Created here so the list is never null after construction, and the private setter
			// means only code in this class can replace it.
			OBSessions = new List<OBSession>();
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
				// TrackChange runs before the field is assigned, so it still receives the prior
				// value held in _id. Moving it after the assignment would pass the new value
				// twice.
				TrackChange("Id", _id, value);
				_id = value;
				OnPropertyChangedWithoutTrack("Id");
			}
		}
		
		private string _name;
        /// <summary>
        /// A null name passes StringLength, while a 51-character name fails with "Max Length is
        /// 50".
        /// </summary>
        [StringLength(50, ErrorMessage = "Max Length is 50")]
        [XmitChange]
		[OBSessionNameTransmit("0404", 15, 0, 6, 0, 6)]
		public string Name {
			get {
				return _name;
			}
			set {
				TrackChange("Name", _name, value);
				_name = value;
				OnPropertyChangedWithoutTrack("Name");
			}
		}
		
		private string _oBType;
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, and StringLength caps the
        /// value at one character, so "A" passes but "AB" fails.
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        [StringLength(1, ErrorMessage = "Max Length is 1")]
        [XmitChange]
		[OBSessionTypeTransmit("0405", 15, 0, 7, 0, 7)]
		public string OBType {
			get {
				return _oBType;
			}
			set {
				TrackChange("OBType", _oBType, value);
				_oBType = value;
				OnPropertyChangedWithoutTrack("OBType");
			}
		}
		
		/// <summary>
		/// Unlike Name and OBType, this flag and ReplicationLock carry no validation or transmit
		/// attribute.
		/// </summary>
		private bool _xmitChangeFlag;
		public bool XmitChangeFlag {
			get {
				return _xmitChangeFlag;
			}
			set {
				TrackChange("XmitChangeFlag", _xmitChangeFlag, value);
				_xmitChangeFlag = value;
				OnPropertyChangedWithoutTrack("XmitChangeFlag");
			}
		}
		
		private bool _replicationLock;
		public bool ReplicationLock {
			get {
				return _replicationLock;
			}
			set {
				TrackChange("ReplicationLock", _replicationLock, value);
				_replicationLock = value;
				OnPropertyChangedWithoutTrack("ReplicationLock");
			}
		}
		
		#endregion //Strongly Typed Properties

		#region Child Collections
		
		/// <summary>
		/// Calling Add on this list directly skips the duplicate check and does not set the
		/// session's Parent.
		/// </summary>
		public List<OBSession> OBSessions { get; private set; }
		/// <summary>
		/// Items pass through AddOBSession in enumeration order, so when two share a saved Id the
		/// first is kept and the later one is dropped. A null sequence throws.
		/// </summary>
		public void AddOBSessions(IEnumerable<OBSession> obsessions)
		{
			foreach(OBSession obsession in obsessions)
				AddOBSession(obsession);
		}
		
		/// <summary>
		/// A session is skipped when the same instance is already listed, or when its Id is not
		/// EntityBase.NewId and a listed session has that Id. Two distinct sessions both still at
		/// NewId are both added. Example: with a listed session of Id 7, a second instance with Id
		/// 7 is ignored.
		/// </summary>
		public void AddOBSession(OBSession obsession)
		{
			//Only add if it doesn't already exist
			if (OBSessions.Any(x => ReferenceEquals(x, obsession) || (obsession.Id != EntityBase.NewId && x.Id == obsession.Id))) return;
			
			// Parent is assigned only after the duplicate check passes, so a rejected session
			// keeps whatever Parent it already had.
			obsession.Parent = this;
			OBSessions.Add(obsession);
		}
		
		#endregion
	}
}
