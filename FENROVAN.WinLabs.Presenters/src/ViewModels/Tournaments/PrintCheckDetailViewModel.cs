/*
 * Holds the editable fields of one check for display and data binding, together with a list of
 * SimpleLookup entries. Each property keeps its value in a private field. The setter returns early
 * when the new value equals the stored one; otherwise it stores the value and then calls
 * OnPropertyChanged with the property's name. CheckNumber, CheckDate, CheckPayee and CheckAmount
 * carry DataAnnotations Required attributes, so validation reports them when they are unset.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class PrintCheckDetailViewModel : BaseViewModel
    {
        private long trnCheckId;
        private long id;
        private long obSessionId;
        /// <summary>
        /// Nullable fields start as null, so these values count as not yet entered until a caller
        /// assigns them.
        /// </summary>
        private int? checkNumber;
        private System.DateTime? checkDate;
        private string checkPayee;
        /// <summary>
        /// Stored as a single-precision float, so an amount such as 0.1 is kept only approximately.
        /// </summary>
        private float? checkAmount;
        private string checkMemo;
        private string address1;
        private string address2;
        private string address3;
        private string address4;
        private string address5;
        private string checkStatus;
        private string trnChkStatus;
        private int? entryNumber;
        /// <summary>
        /// Only the list reference is held; items added to or removed from the same list raise no
        /// notification here.
        /// </summary>
        private List<SimpleLookup> checkStatuses;

        public long TrnCheckId
        {
            get { return trnCheckId; }
            set
            {
                // The early return stops a notification when the same value is assigned again, so
                // listeners react only to real changes; every setter here follows this order:
                // compare, store, notify.
                if (trnCheckId == value)
                    return;
                trnCheckId = value;
                // The string must match the property name exactly; after a rename, listeners
                // watching the property by name would no longer see its changes.
                OnPropertyChanged("TrnCheckId");
            }
        }
        public long Id
        {
            get { return id; }
            set
            {
                if (id == value)
                    return;
                id = value;
                OnPropertyChanged("Id");
            }
        }
        public long ObSessionId
        {
            get { return obSessionId; }
            set
            {
                if (obSessionId == value)
                    return;
                obSessionId = value;
                OnPropertyChanged("ObSessionId");
            }
        }
        /// <summary>
        /// Required fails on null, so a nullable int is reported as missing until a number is set;
        /// zero passes.
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        public int? CheckNumber
        {
            get { return checkNumber; }
            set
            {
                if (checkNumber == value)
                    return;
                checkNumber = value;
                OnPropertyChanged("CheckNumber");
            }
        }
        [Required(ErrorMessage = "Field is Required")]
        public System.DateTime? CheckDate
        {
            get { return checkDate; }
            set
            {
                if (checkDate == value)
                    return;
                checkDate = value;
                OnPropertyChanged("CheckDate");
            }
        }
        /// <summary>
        /// Unlike the non-string fields, Required on a string by default also rejects an empty or
        /// whitespace-only payee, not just null.
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        public string CheckPayee
        {
            get { return checkPayee; }
            set
            {
                if (checkPayee == value)
                    return;
                checkPayee = value;
                OnPropertyChanged("CheckPayee");
            }
        }
        [Required(ErrorMessage = "Field is Required")]
        public float? CheckAmount
        {
            get { return checkAmount; }
            set
            {
                // Nullable.Equals compares through float.Equals, which treats NaN as equal to NaN;
                // with == a repeated NaN assignment would read as a change and notify every time.
                if (System.Nullable.Equals(checkAmount, value))
                    return;
                checkAmount = value;
                OnPropertyChanged("CheckAmount");
            }
        }
        /// <summary>
        /// Memo and the five address lines have no Required attribute, so null or empty values pass
        /// validation.
        /// </summary>
        public string CheckMemo
        {
            get { return checkMemo; }
            set
            {
                // String == compares ordinally and case-sensitively: changing "a" to "A" notifies,
                // and null versus "" counts as a change.
                if (checkMemo == value)
                    return;
                checkMemo = value;
                OnPropertyChanged("CheckMemo");
            }
        }
        public string Address1
        {
            get { return address1; }
            set
            {
                if (address1 == value)
                    return;
                address1 = value;
                OnPropertyChanged("Address1");
            }
        }
        public string Address2
        {
            get { return address2; }
            set
            {
                if (address2 == value)
                    return;
                address2 = value;
                OnPropertyChanged("Address2");
            }
        }
        public string Address3
        {
            get { return address3; }
            set
            {
                if (address3 == value)
                    return;
                address3 = value;
                OnPropertyChanged("Address3");
            }
        }
        public string Address4
        {
            get { return address4; }
            set
            {
                if (address4 == value)
                    return;
                address4 = value;
                OnPropertyChanged("Address4");
            }
        }
        public string Address5
        {
            get { return address5; }
            set
            {
                if (address5 == value)
                    return;
                address5 = value;
                OnPropertyChanged("Address5");
            }
        }
        public string CheckStatus
        {
            get { return checkStatus; }
            set
            {
                if (checkStatus == value)
                    return;
                checkStatus = value;
                OnPropertyChanged("CheckStatus");
            }
        }
        public string TrnChkStatus
        {
            get { return trnChkStatus; }
            set
            {
                if (trnChkStatus == value)
                    return;
                trnChkStatus = value;
                OnPropertyChanged("TrnChkStatus");
            }
        }
        public int? EntryNumber
        {
            get { return entryNumber; }
            set
            {
                if (entryNumber == value)
                    return;
                entryNumber = value;
                OnPropertyChanged("EntryNumber");
            }
        }
        public List<SimpleLookup> CheckStatuses
        {
            get { return checkStatuses; }
            set
            {
                // This compares references, so assigning a new list with identical items still
                // notifies, while reassigning the same instance does not.
                if (checkStatuses == value)
                    return;
                checkStatuses = value;
                OnPropertyChanged("CheckStatuses");
            }
        }
    }
}
