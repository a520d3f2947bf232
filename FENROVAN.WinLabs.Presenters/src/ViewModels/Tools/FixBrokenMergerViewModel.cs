/*
 * Holds the inputs for repairing a broken merger: a last transmittal number, a national id prefix,
 * the original and new system-of-record ids, and a list of per-id counts. The constructor supplies
 * an empty list so a bound view starts with a list rather than null. The other members only store
 * changed values and call OnPropertyChanged.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tools
{
    public class FixBrokenMergerViewModel : BaseViewModel
    {
        private string _lastTransmittalNumber;
        private string _nationalIdPrefix;
        /// <summary>
        /// Both system-of-record ids are 0 until set, and the setters accept any long, including 0.
        /// </summary>
        private long _originalSystemOfRecordId;
        private long _newSystemOfRecordId;
        private List<SystemOfIdCount> _systemOfRecordIdCounts;

        /// <summary>
        /// _systemOfRecordIdCounts starts as null, so this assignment passes the reference check
        /// and calls OnPropertyChanged during construction.
        /// </summary>
        public FixBrokenMergerViewModel()
        {
            SystemOfRecordIdCounts = new List<SystemOfIdCount>();
        }

        public string LastTransmittalNumber
        {
            get
            {
                return _lastTransmittalNumber;
            }
            set
            {
                // Ordinal, case-sensitive comparison in which two nulls are equal.
                // NationalIdPrefix compares the same way.
                if (string.Equals(_lastTransmittalNumber, value))
                    return;

                _lastTransmittalNumber = value;
                OnPropertyChanged("LastTransmittalNumber");
            }
        }

        public string NationalIdPrefix
        {
            get
            {
                return _nationalIdPrefix;
            }
            set
            {
                if (string.Equals(_nationalIdPrefix, value))
                    return;

                _nationalIdPrefix = value;
                OnPropertyChanged("NationalIdPrefix");
            }
        }

        public long OriginalSystemOfRecordId
        {
            get
            {
                return _originalSystemOfRecordId;
            }
            set
            {
                if (_originalSystemOfRecordId == value) return;
                _originalSystemOfRecordId = value;
                OnPropertyChanged("OriginalSystemOfRecordId");
            }
        }

        public long NewSystemOfRecordId
        {
            get
            {
                return _newSystemOfRecordId;
            }
            set
            {
                if (_newSystemOfRecordId == value) return;
                _newSystemOfRecordId = value;
                OnPropertyChanged("NewSystemOfRecordId");
            }
        }

        public List<SystemOfIdCount> SystemOfRecordIdCounts
        {
            get
            {
                return _systemOfRecordIdCounts;
            }
            set
            {
                // Reference check only. Items added to the existing List are not reported, while
                // assigning a new list raises a change even if its contents are equal.
                if (ReferenceEquals(_systemOfRecordIdCounts, value)) return;
                _systemOfRecordIdCounts = value;
                OnPropertyChanged("SystemOfRecordIdCounts");
            }
        }
    }
}
