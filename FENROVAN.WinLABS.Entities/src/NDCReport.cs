/*
 * Holds one row describing a single value change brought in by an imported package: the package it
 * came from, the object and field touched, and the text before and after the import. Every
 * property setter follows the same sequence. It passes the property name, the still-unchanged
 * field and the incoming value to TrackChange, stores the value, then raises
 * OnPropertyChangedWithoutTrack, so the notification fires only once the new value is readable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;
using FENROVAN.WinLABS.Reporting;

namespace FENROVAN.WinLABS.Entities
{
    public class NDCReport : DatabaseEntity, IEntity
    {
        private long _id;
		private long _packageReceived;
		private string _object;
		private string _field;
		private string _beforeImport;
		private string _afterImport;
		private int? _sequenceNo;
		private Guid? _objectId;


		/// <summary>
        /// Unique row identifier
        /// </summary>
		[Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
		    get { return _id; }
		    set
		    {
				// TrackChange must run before the assignment; swapping the two lines would hand it
				// the new value as both old and new. There is no equality check, so assigning the
				// current value again still tracks and notifies.
				TrackChange("Id", _id, value); 
				_id = value; 
				OnPropertyChangedWithoutTrack("Id");
		    }
        }

		/// <summary>
		/// Link to the package received where this change was imported
		/// </summary>
		[Range(Int64.MinValue, Int64.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		[ForeignKey("NDCReport$PackageReceived", "NDCReport", "PackageReceived", "PackageReceived", "Id", false)]
		public long PackageReceived
		{
		    get { return _packageReceived; }
		    set
		    {
		        TrackChange("PackageReceived", _packageReceived, value); 
				_packageReceived = value; 
				OnPropertyChangedWithoutTrack("PackageReceived");
		    }
		}

		/// <summary>
		/// Required rejects null, empty and whitespace-only text, and StringLength caps the text at
		/// 50 characters, so a 51-character object name fails validation.
		/// </summary>
		[StringLength(50, ErrorMessage = "Max Length is 50")]
		[Required(ErrorMessage = "Field is Required")]
		public string Object
		{
		    get { return _object; }
		    set
		    {
		        TrackChange("Object", _object, value); 
				_object = value; 
				OnPropertyChangedWithoutTrack("Object");
		    }
		}

		/// <summary>
		/// Field has a 50-character cap but no Required, so a null or empty field name passes
		/// validation.
		/// </summary>
		[StringLength(50, ErrorMessage = "Max Length is 50")]
		public string Field
		{
		    get { return _field; }
		    set
		    {
		        TrackChange("Field", _field, value); 
				_field = value; 
				OnPropertyChangedWithoutTrack("Field");
		    }
		}

		/// <summary>
		/// The before and after texts carry no length or required attribute, so null and text of
		/// any length pass validation.
		/// </summary>
		public string BeforeImport
		{
		    get { return _beforeImport; }
		    set
		    {
		        TrackChange("BeforeImport", _beforeImport, value); 
				_beforeImport = value; 
				OnPropertyChangedWithoutTrack("BeforeImport");
		    }
		}

		public string AfterImport
		{
		    get { return _afterImport; }
		    set
		    {
		        TrackChange("AfterImport", _afterImport, value); 
				_afterImport = value; 
				OnPropertyChangedWithoutTrack("AfterImport");
		    }
		}

		/// <summary>
		/// The Range spans the whole int domain, so any number passes; a null SequenceNo is also
		/// accepted because Range does not check null.
		/// </summary>
		[Range(Int32.MinValue, Int32.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
		public int? SequenceNo
		{
		    get { return _sequenceNo; }
		    set
		    {
		        TrackChange("SequenceNo", _sequenceNo, value); 
				_sequenceNo = value; 
				OnPropertyChangedWithoutTrack("SequenceNo");
		    }
		}

		public Guid? ObjectId
		{
		    get { return _objectId; }
		    set
		    {
		        TrackChange("ObjectId", _objectId, value); 
				_objectId = value; 
				OnPropertyChangedWithoutTrack("ObjectId");
		    }
		}


	}
}
