/*
 * Holds one participant's roster entry as bindable properties: a name, a squad and lane, a linage
 * fee, and a fee and division number for each of handicap and scratch. Each setter skips the
 * assignment when the value is unchanged; otherwise it stores the value and raises a notification
 * named after the property.
 */
using FENROVAN.WinLABS.Entities;
using EntityBase = FENROVAN.WinLABS.Entities.EntityBase;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp
{
    /// <summary>
    /// The fully qualified base names the same type that the EntityBase alias above points to.
    /// </summary>
    public class RosterParticipantItem : FENROVAN.WinLABS.Entities.EntityBase
    {
        private long _id;
        private string _bowlerName;
        /// <summary>
        /// Squad and lane are short, so they cannot hold values outside -32768 to 32767, and the
        /// setters enforce no narrower range.
        /// </summary>
        private short _squadNumber;
        private short _laneNumber;
        /// <summary>
        /// The fees are floats compared exactly; a NaN fee raises a notification on every
        /// assignment because NaN never equals itself.
        /// </summary>
        private float _linageFee;
        private float _handicapFee;
        /// <summary>
        /// Each division number is a separate field with no link to its fee, so a zero fee with a
        /// nonzero division is stored as given.
        /// </summary>
        private short _handicapDivisionNumber;
        private float _scratchFee;
        private short _scratchDivisionNumber;

        public override long Id
        {
            get { return _id; }
            set
            {
                if (_id == value) return;

                _id = value;

                OnPropertyChanged("Id");
            }
        }

        public string BowlerName
        {
            get { return _bowlerName; }
            set
            {
                // The comparison is ordinal, so a name changed only in letter case still raises a
                // notification.
                if (string.Equals(_bowlerName, value)) return;

                _bowlerName = value;

                OnPropertyChanged("BowlerName");
            }
        }

        public short SquadNumber
        {
            get { return _squadNumber; }
            set
            {
                if (_squadNumber == value) return;

                _squadNumber = value;

                OnPropertyChanged("SquadNumber");
            }
        }

        public short LaneNumber
        {
            get { return _laneNumber; }
            set
            {
                if (_laneNumber == value) return;

                _laneNumber = value;

                OnPropertyChanged("LaneNumber");
            }
        }

        public float LinageFee
        {
            get { return _linageFee; }
            set
            {
                if (_linageFee == value) return;

                _linageFee = value;

                OnPropertyChanged("LinageFee");
            }
        }

        public float HandicapFee
        {
            get { return _handicapFee; }
            set
            {
                if (_handicapFee == value) return;

                _handicapFee = value;

                OnPropertyChanged("HandicapFee");
            }
        }

        public short HandicapDivisionNumber
        {
            get { return _handicapDivisionNumber; }
            set
            {
                if (_handicapDivisionNumber == value) return;

                _handicapDivisionNumber = value;

                OnPropertyChanged("HandicapDivisionNumber");
            }
        }

        public float ScratchFee
        {
            get { return _scratchFee; }
            set
            {
                if (_scratchFee == value) return;

                _scratchFee = value;

                OnPropertyChanged("ScratchFee");
            }
        }

        public short ScratchDivisionNumber
        {
            get { return _scratchDivisionNumber; }
            set
            {
                if (_scratchDivisionNumber == value) return;

                _scratchDivisionNumber = value;

                OnPropertyChanged("ScratchDivisionNumber");
            }
        }
    }
}
