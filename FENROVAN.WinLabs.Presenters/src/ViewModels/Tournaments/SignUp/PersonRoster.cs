/*
 * Holds one roster line for a signed-up person as bindable properties. Each setter raises a change
 * notification with the property's name only when the value actually changes.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp
{
    public class PersonRoster : EntityBase
    {
        private long _id;
        private int _lineUpNbr;
        private string _name;
        private string _membership;
        private string _nationalId;
        private int _average;
        /// <summary>
        /// PersonId is not nullable, so an unset person reads as 0, and setting 0 on a new line
        /// raises no event.
        /// </summary>
        private long _personId;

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

        public int LineUpNbr
        {
            get { return _lineUpNbr; }
            set
            {
                // Integer properties compare with ==: LineUpNbr going from 2 to 2 raises nothing,
                // while 2 to 3 raises one notification.
                if (_lineUpNbr == value) return;

                _lineUpNbr = value;

                OnPropertyChanged("LineUpNbr");
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                if (string.Equals(_name, value)) return;

                _name = value;

                OnPropertyChanged("Name");
            }
        }

        public string Membership
        {
            get { return _membership; }
            set
            {
                if (string.Equals(_membership, value)) return;

                _membership = value;

                OnPropertyChanged("Membership");
            }
        }

        public string NationalId
        {
            get { return _nationalId; }
            set
            {
                // The comparison is ordinal and case-sensitive, so a NationalId differing only in
                // letter case counts as a change.
                if (string.Equals(_nationalId, value)) return;

                _nationalId = value;

                OnPropertyChanged("NationalId");
            }
        }

        public int Average
        {
            get { return _average; }
            set
            {
                // Average is a plain int, and the setter stores any value, negative ones included,
                // without a range check.
                if (_average == value) return;

                _average = value;

                OnPropertyChanged("Average");
            }
        }

        public long PersonId
        {
            get { return _personId; }
            set
            {
                if (_personId == value) return;

                _personId = value;

                OnPropertyChanged("PersonId");
            }
        }
    }
}
