/*
 * Carries one squad's details for display and editing. These are its id and the event it belongs
 * to, the bowling center by id and name plus a separately kept original center name, the starting
 * and ending lanes, the start time, a squad number and two flags. It derives from EntityBase and
 * overrides Id. Each setter returns early on an equal value, and otherwise stores it and reports
 * the property name through OnPropertyChanged; no setter touches another property.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    #region Using Directives

    using System;

    using FENROVAN.WinLABS.Entities;

    #endregion

    public class SquadsWithCenterName : EntityBase
    {
        #region Fields (11)

        private long _id;
        /// <summary>
        /// _originalCenterName and _centerName are independent fields; this class never copies one
        /// into the other, so any comparison between them happens in the code that uses this class.
        /// </summary>
        private string _originalCenterName;
        private string _centerName;
        /// <summary>
        /// _centerId is nullable, so a squad can be held with no center; CenterName is neither
        /// cleared nor looked up when it changes.
        /// </summary>
        private long? _centerId;
        /// <summary>
        /// _startingLane and _endingLane are non-nullable and default to 0; each setter stores its
        /// lane as given, with no relation kept between the two.
        /// </summary>
        private short _startingLane;
        private short _endingLane;
        private bool _xmitChangeFlag;
        private DateTime? _bowlingBegins;
        private bool _allScoresRecorded;
        private short? _squadNumber;
        private long _event_id;

        #endregion Fields

        #region Properties (11)

        public override long Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value)
                {
                    return;
                }

                _id = value;
                OnPropertyChanged("Id");
            }
        }

        public string OriginalCenterName
        {
            get
            {
                return _originalCenterName;
            }
            set
            {
                if (_originalCenterName == value)
                {
                    return;
                }

                _originalCenterName = value;
                OnPropertyChanged("OriginalCenterName");
            }
        }
        public string CenterName
        {
            get
            {
                return _centerName;
            }
            set
            {
                if (_centerName == value)
                {
                    return;
                }

                _centerName = value;
                OnPropertyChanged("CenterName");
            }
        }

        public long? CenterId
        {
            get
            {
                return _centerId;
            }
            set
            {
                if (_centerId == value)
                {
                    return;
                }

                _centerId = value;
                OnPropertyChanged("CenterId");
            }
        }

        public short StartingLane
        {
            get
            {
                return _startingLane;
            }
            set
            {
                if (_startingLane == value)
                {
                    return;
                }

                _startingLane = value;
                OnPropertyChanged("StartingLane");
            }
        }

        public short EndingLane
        {
            get
            {
                return _endingLane;
            }
            set
            {
                if (_endingLane == value)
                {
                    return;
                }

                _endingLane = value;
                OnPropertyChanged("EndingLane");
            }
        }

        /// <summary>
        /// A plain flag; this class never sets it itself when other properties change.
        /// </summary>
        public bool XmitChangeFlag
        {
            get
            {
                return _xmitChangeFlag;
            }
            set
            {
                if (_xmitChangeFlag == value)
                {
                    return;
                }

                _xmitChangeFlag = value;
                OnPropertyChanged("XmitChangeFlag");
            }
        }

        /// <summary>
        /// DateTime? equality compares ticks and ignores Kind, so a time that differs only in Kind
        /// is not stored; null to null is also a no-op.
        /// </summary>
        public DateTime? BowlingBegins
        {
            get
            {
                return _bowlingBegins;
            }
            set
            {
                if (_bowlingBegins == value)
                {
                    return;
                }

                _bowlingBegins = value;
                OnPropertyChanged("BowlingBegins");
            }
        }

        public bool AllScoresRecorded
        {
            get
            {
                return _allScoresRecorded;
            }
            set
            {
                if (_allScoresRecorded == value)
                {
                    return;
                }

                _allScoresRecorded = value;
                OnPropertyChanged("AllScoresRecorded");
            }
        }

        /// <summary>
        /// Nullable, unlike the lane numbers, so an unnumbered squad is held as null.
        /// </summary>
        public short? SquadNumber
        {
            get
            {
                return _squadNumber;
            }
            set
            {
                if (_squadNumber == value)
                {
                    return;
                }

                _squadNumber = value;
                OnPropertyChanged("SquadNumber");
            }
        }

        /// <summary>
        /// Backed by _event_id and defaults to 0 for a new instance.
        /// </summary>
        public long EventId
        {
            get
            {
                return _event_id;
            }
            set
            {
                if (_event_id == value)
                {
                    return;
                }

                _event_id = value;
                OnPropertyChanged("EventId");
            }
        }

        #endregion Properties
    }
}
