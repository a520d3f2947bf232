/*
 * Keeps a set of string and optional-number settings as a change-tracked entity. Each setter hands
 * the property name, the old value and the new value to the inherited TrackChange, then stores the
 * value, then raises a change notice through OnPropertyChangedWithoutTrack. The class itself never
 * reads or checks the values. The RangeAttribute tags only take effect when a DataAnnotations
 * validator is run over the object. To add a column, copy the same three-step setter with the
 * exact property name string, because the tracking and notice calls name the property by that
 * string and not by the member.
 */
namespace FENROVAN.WinLABS.Entities {
    using System;
    using System.Data.Common;
    
    
    /// <summary>
    /// Gets TrackChange and OnPropertyChangedWithoutTrack from DatabaseEntity and overrides that
    /// base's Id. In this class a field is only assigned inside its own setter, so no stored value
    /// bypasses tracking.
    /// </summary>
    public class TransmitConfiguration : DatabaseEntity, IEntity {
        private long _id;
        private string _class;
        private string _property;
        private string _transmittalCode;
        /// <summary>
        /// Null means no padding value was set; any other value lies between 0 and 255 because the
        /// type is byte.
        /// </summary>
        private Nullable<byte> _padding;
        private string _attributeType;
        /// <summary>
        /// The four order fields are nullable, so an unset order (null) stays distinct from an
        /// order of 0.
        /// </summary>
        private Nullable<int> _transmittalFieldOrder;
        private Nullable<int> _transmittalEntityOrder;
        private Nullable<int> _associationFieldOrder;
        private Nullable<int> _associationEntityOrder;
        
        /// <summary>
        /// Validation fails for a long outside the int span, for example 3000000000. In the
        /// message, {1} and {2} become the minimum and maximum: "Please enter a value between
        /// -2147483648 and 2147483647".
        /// </summary>
        [System.ComponentModel.DataAnnotations.RangeAttribute(-2147483648, 2147483647, ErrorMessage="Please enter a value between {1} and {2}")]
        public override long Id {
            get {
                return _id;
            }
            set {
                // TrackChange is called before the assignment so that _id still holds the old
                // value when it is passed. If the two lines were swapped, the old and new
                // arguments would both be the new value.
                this.TrackChange("Id", _id, value);
                _id = value;
                // The notice is raised after the store so any handler that reads Id sees the new
                // value.
                this.OnPropertyChangedWithoutTrack("Id");
            }
        }
        
        public string Class {
            get {
                return _class;
            }
            set {
                // The string "Class" must match the property name exactly; a typo would track and
                // announce a name that does not exist.
                this.TrackChange("Class", _class, value);
                _class = value;
                this.OnPropertyChangedWithoutTrack("Class");
            }
        }
        
        public string Property {
            get {
                return _property;
            }
            set {
                this.TrackChange("Property", _property, value);
                _property = value;
                this.OnPropertyChangedWithoutTrack("Property");
            }
        }
        
        public string TransmittalCode {
            get {
                return _transmittalCode;
            }
            set {
                this.TrackChange("TransmittalCode", _transmittalCode, value);
                _transmittalCode = value;
                this.OnPropertyChangedWithoutTrack("TransmittalCode");
            }
        }
        
        public Nullable<byte> Padding {
            get {
                return _padding;
            }
            set {
                this.TrackChange("Padding", _padding, value);
                _padding = value;
                this.OnPropertyChangedWithoutTrack("Padding");
            }
        }
        
        public string AttributeType {
            get {
                return _attributeType;
            }
            set {
                this.TrackChange("AttributeType", _attributeType, value);
                _attributeType = value;
                this.OnPropertyChangedWithoutTrack("AttributeType");
            }
        }
        
        /// <summary>
        /// The range spans all of int, so any non-null value passes. Null also passes, because
        /// RangeAttribute treats null as valid.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RangeAttribute(-2147483648, 2147483647, ErrorMessage="Please enter a value between {1} and {2}")]
        public Nullable<int> TransmittalFieldOrder {
            get {
                return _transmittalFieldOrder;
            }
            set {
                this.TrackChange("TransmittalFieldOrder", _transmittalFieldOrder, value);
                _transmittalFieldOrder = value;
                this.OnPropertyChangedWithoutTrack("TransmittalFieldOrder");
            }
        }
        
        [System.ComponentModel.DataAnnotations.RangeAttribute(-2147483648, 2147483647, ErrorMessage="Please enter a value between {1} and {2}")]
        public Nullable<int> TransmittalEntityOrder {
            get {
                return _transmittalEntityOrder;
            }
            set {
                this.TrackChange("TransmittalEntityOrder", _transmittalEntityOrder, value);
                _transmittalEntityOrder = value;
                this.OnPropertyChangedWithoutTrack("TransmittalEntityOrder");
            }
        }
        
        [System.ComponentModel.DataAnnotations.RangeAttribute(-2147483648, 2147483647, ErrorMessage="Please enter a value between {1} and {2}")]
        public Nullable<int> AssociationFieldOrder {
            get {
                return _associationFieldOrder;
            }
            set {
                this.TrackChange("AssociationFieldOrder", _associationFieldOrder, value);
                _associationFieldOrder = value;
                this.OnPropertyChangedWithoutTrack("AssociationFieldOrder");
            }
        }
        
        [System.ComponentModel.DataAnnotations.RangeAttribute(-2147483648, 2147483647, ErrorMessage="Please enter a value between {1} and {2}")]
        public Nullable<int> AssociationEntityOrder {
            get {
                return _associationEntityOrder;
            }
            set {
                this.TrackChange("AssociationEntityOrder", _associationEntityOrder, value);
                _associationEntityOrder = value;
                this.OnPropertyChangedWithoutTrack("AssociationEntityOrder");
            }
        }
    }
}
