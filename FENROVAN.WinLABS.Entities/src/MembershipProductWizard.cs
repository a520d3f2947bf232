/*
 * Stores a product's national code, the association code it sells under and four membership-use
 * flags. Every property's setter passes the field's old and new value to TrackChange, assigns the
 * field, then sends a change notice by property name. Setting a property to its current value
 * still goes through all three steps, since no setter compares the values first.
 */
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// The choices the membership product wizard keeps for a national product: the local/state association
    /// code it sells under and which national association memberships it uses.
    /// </summary>
    public class MembershipProductWizard : DatabaseEntity
    {
        #region Private Local Variables

        private long _id;
        private string _nationalCode;
        private string _localStateAssocCode;
        private bool _useBA;
        private bool _useWBA;
        private bool _useAdultMerged;
        private bool _useAllMerged;

        #endregion Private Local Variables

        #region Properties

        /// <summary>
        /// Any long satisfies this range, so the attribute only supplies the message; {1} and {2}
        /// expand to long.MinValue and long.MaxValue.
        /// </summary>
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            get { return _id; }
            set
            {
                // The old value must be read from _id before it is overwritten, which is why the
                // tracking call comes before the assignment.
                TrackChange("Id", _id, value);
                _id = value;
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        public string NationalCode
        {
            get { return _nationalCode; }
            set
            {
                // The name string passed to TrackChange and to the notice must match the property
                // name exactly; renaming the property leaves these literal strings unchanged.
                TrackChange("NationalCode", _nationalCode, value);
                _nationalCode = value;
                OnPropertyChangedWithoutTrack("NationalCode");
            }
        }

        public string LocalStateAssocCode
        {
            get { return _localStateAssocCode; }
            set
            {
                TrackChange("LocalStateAssocCode", _localStateAssocCode, value);
                _localStateAssocCode = value;
                OnPropertyChangedWithoutTrack("LocalStateAssocCode");
            }
        }

        public bool UseBA
        {
            get { return _useBA; }
            set
            {
                // The four flags are independent bools that start as false; nothing here stops
                // several of them being set together.
                TrackChange("UseBA", _useBA, value);
                _useBA = value;
                OnPropertyChangedWithoutTrack("UseBA");
            }
        }

        public bool UseWBA
        {
            get { return _useWBA; }
            set
            {
                TrackChange("UseWBA", _useWBA, value);
                _useWBA = value;
                OnPropertyChangedWithoutTrack("UseWBA");
            }
        }

        public bool UseAdultMerged
        {
            get { return _useAdultMerged; }
            set
            {
                TrackChange("UseAdultMerged", _useAdultMerged, value);
                _useAdultMerged = value;
                OnPropertyChangedWithoutTrack("UseAdultMerged");
            }
        }

        public bool UseAllMerged
        {
            get { return _useAllMerged; }
            set
            {
                TrackChange("UseAllMerged", _useAllMerged, value);
                _useAllMerged = value;
                OnPropertyChangedWithoutTrack("UseAllMerged");
            }
        }

        #endregion Properties
    }
}
