/*
 * Wraps one league account transaction as a register grid row, with date, type, method name,
 * description, amount and running balance held as separate bound fields. Each setter raises a
 * change notification only when the value changes. Id passes through to the wrapped transaction,
 * so Transaction must be assigned before Id is read or set. The presenter orders these rows by
 * TransactionDate and then Id, and takes the last row's Balance as the current balance.
 */
#region NameSpaces

using System;
using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class LeagueRegisterItemViewModel : BaseViewModel, IEntity
    {
        #region Field Declarations
        private LeagueAccountTransaction _transaction;
        private DateTime _transactionDate;
        private string _type;
        private string _methodName;
        private string _description;
        private float _amount;
        private float _balance;
        #endregion

        #region Properties

        public LeagueAccountTransaction Transaction
        {
            get { return _transaction; }
            set
            {
                // This is a reference comparison; Id is notified too, because it is read from the
                // transaction.
                if (_transaction == value) return;
                _transaction = value;
                OnPropertyChanged("Id");
                OnPropertyChanged("Transaction");
            }
        }

        public DateTime TransactionDate
        {
            get { return _transactionDate; }
            set
            {
                // DateTime.Equals compares ticks only, so two values that differ just in Kind
                // count as equal and raise nothing.
                if (DateTime.Equals(_transactionDate, value)) return;
                _transactionDate = value;
                OnPropertyChanged("TransactionDate");
            }
        }

        public string Type
        {
            get { return _type; }
            set
            {
                if (string.Equals(_type, value)) return;
                _type = value;
                OnPropertyChanged("Type");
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
                // Exact float comparison; NaN never equals itself, so assigning NaN raises a
                // notification every time.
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

        public long Id
        {
            // Reads Transaction.Id, so a null Transaction throws here.
            get { return Transaction.Id; }
            set
            {
                if (Id == value) return;
                Transaction.Id = value;
                OnPropertyChanged("Id");
            }
        }

        #endregion
    }
}
