/*
 * Bindable pair of a system-of-record id and its count, built on EntityBase, with Id overridden to
 * use a local field. Each setter raises PropertyChanged only when the long value actually changes.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.BindingHelpers
{
    public class SystemOfRecordIdCountsBinding : EntityBase
    {

        /// <summary>
        /// Starts at 0, so assigning 0 first raises nothing.
        /// </summary>
        long systemOfRecordIdCount;

        public long SystemOfRecordIdCount
        {
            get { return systemOfRecordIdCount; }
            set
            {
                if (systemOfRecordIdCount == value)
                {
                    return;
                }
                systemOfRecordIdCount = value;
                OnPropertyChanged("SystemOfRecordIdCount");
            }
        }

        long systemOfRecordId;

        public long SystemOfRecordId
        {
            get { return systemOfRecordId; }
            set
            {
                if (systemOfRecordId == value)
                {
                    return;
                }
                systemOfRecordId = value;
                OnPropertyChanged("SystemOfRecordId");
            }
        }

        private long _id;
        /// <summary>
        /// The getter and setter read and write only _id, so a new instance reports 0 until set.
        /// </summary>
        public override long Id
        {
            get { return _id; }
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
    }
}
