/*
 * Holds a dated entry with a method, a description, an amount and a balance as bindable
 * properties. Each property raises a named change notification only when its value differs from
 * the stored one.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp
{
    public class RegisterEntryItem : EntityBase
    {
        private long _id;
        private DateTime? _date;
        private string _methodName;
        private string _description;
        /// <summary>
        /// Amount and Balance are stored separately, and setting Amount does not adjust Balance.
        /// </summary>
        private float _amount;
        private float _balance;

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

        public DateTime? Date
        {
            get { return _date; }
            set
            {
                // The nullable date is compared through Equals(object, object): null over null is
                // silent, and any value against null raises a change.
                if (Equals(_date, value)) return;

                _date = value;

                OnPropertyChanged("Date");
            }
        }

        public string MethodName
        {
            get { return _methodName; }
            set
            {
                if (string.Equals(_methodName, value)) return;

                _methodName = value;

                OnPropertyChanged("MethodName");
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                if (string.Equals(_description, value)) return;

                _description = value;

                OnPropertyChanged("Description");
            }
        }

        public float Amount
        {
            get { return _amount; }
            set
            {
                // The float comparison is exact, so values that differ only in the last bit still
                // raise a change; NaN never equals itself, so assigning NaN over a stored NaN
                // raises every time.
                if (_amount == value) return;

                _amount = value;

                OnPropertyChanged("Amount");
            }
        }

        public float Balance
        {
            get { return _balance; }
            set
            {
                if (_balance == value) return;

                _balance = value;

                OnPropertyChanged("Balance");
            }
        }
    }
}
