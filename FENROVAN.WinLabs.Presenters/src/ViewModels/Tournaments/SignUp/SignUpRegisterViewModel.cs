/*
 * Holds one register transaction for an entry as bindable properties, with ids for the row, entry
 * and event, date, type, method, description, amount, card fields and a statement flag, together
 * with the list of transactions shown, the selected one and a results-count text. Each setter
 * compares the incoming value to its field, returns early when they are equal, and otherwise
 * stores it and passes the property name to the inherited OnPropertyChanged. There is no
 * constructor, so every field starts at its default and ListOfTransactions is null until assigned.
 */
using System;
using System.Collections.Generic;


namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp
{
    public class SignUpRegisterViewModel : BaseViewModel
    {
        private long id;

        private long trnEntryId;

        private long trnEventId;

        private DateTime? transactionDate;

        private string type;

        private string method;

        private string description;

        /// <summary>
        /// Single precision: 19.99 is stored as the nearest float, about 19.9899998, and the setter
        /// compares those stored values exactly.
        /// </summary>
        private float amount;

        private bool statementChangedFlag;

        /// <summary>
        /// Card number and expiry are plain strings with no format checks in their setters; any
        /// text, including null, is stored as given.
        /// </summary>
        private string creditCardNo;

        private string creditCardExpDate;

        /// <summary>
        /// Zero is the default before a holder is set; the setter treats it as an ordinary value.
        /// </summary>
        private long creditCardHolderPersonId;

        /// <summary>
        /// Null until assigned, because no constructor creates it; enumerate it only after a list
        /// has been set.
        /// </summary>
        private List<RegisterEntryItem> listOfTransactions;

        /// <summary>
        /// No check that the selected item belongs to ListOfTransactions; null clears the
        /// selection.
        /// </summary>
        private RegisterEntryItem selectedEntry;

        /// <summary>
        /// Held as text, not a number, so nothing here keeps it in step with ListOfTransactions;
        /// whoever fills the list also sets this string.
        /// </summary>
        private string resultsCount;


        public long Id
        {
            get
            {
                return this.id;
            }

            set
            {
                // Early return skips the notification when the same id is assigned again, such as
                // 7 after 7.
                if (this.id == value)
                {
                    return;
                }

                this.id = value;
                this.OnPropertyChanged("Id");
            }
        }

        public long TrnEntryId
        {
            get
            {
                return this.trnEntryId;
            }

            set
            {
                if (this.trnEntryId == value)
                {
                    return;
                }

                this.trnEntryId = value;
                this.OnPropertyChanged("TrnEntryId");
            }
        }

        public long TrnEventId
        {
            get
            {
                return this.trnEventId;
            }

            set
            {
                if (this.trnEventId == value)
                {
                    return;
                }

                this.trnEventId = value;
                this.OnPropertyChanged("TrnEventId");
            }
        }

        public DateTime? TransactionDate
        {
            get
            {
                return this.transactionDate;
            }

            set
            {
                // Lifted DateTime? comparison: two equal dates or two nulls return early, while a
                // date and null differ and notify.
                if (this.transactionDate == value)
                {
                    return;
                }

                this.transactionDate = value;
                this.OnPropertyChanged("TransactionDate");
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }

            set
            {
                // Type and Method take any string; == is case-sensitive, so "a" to "A" counts as a
                // change.
                if (this.type == value)
                {
                    return;
                }

                this.type = value;
                this.OnPropertyChanged("Type");
            }
        }

        public string Method
        {
            get
            {
                return this.method;
            }

            set
            {
                if (this.method == value)
                {
                    return;
                }

                this.method = value;
                this.OnPropertyChanged("Method");
            }
        }
        public string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                if (this.description == value)
                {
                    return;
                }

                this.description = value;
                this.OnPropertyChanged("Description");
            }
        }

        public float Amount
        {
            get
            {
                return this.amount;
            }

            set
            {
                // Exact float comparison: NaN never equals itself, so assigning NaN again always
                // raises Amount.
                if (this.amount == value)
                {
                    return;
                }

                this.amount = value;
                this.OnPropertyChanged("Amount");
            }
        }

        public bool StatementChangedFlag
        {
            get
            {
                return this.statementChangedFlag;
            }

            set
            {
                // Only flips of the flag are reported; setting true over true returns early.
                if (this.statementChangedFlag == value)
                {
                    return;
                }

                this.statementChangedFlag = value;
                this.OnPropertyChanged("StatementChangedFlag");
            }
        }

        public string CreditCardNo
        {
            get
            {
                return this.creditCardNo;
            }

            set
            {
                if (this.creditCardNo == value)
                {
                    return;
                }

                this.creditCardNo = value;
                this.OnPropertyChanged("CreditCardNo");
            }
        }

        public string CreditCardExpDate
        {
            get
            {
                return this.creditCardExpDate;
            }

            set
            {
                if (this.creditCardExpDate == value)
                {
                    return;
                }

                this.creditCardExpDate = value;
                this.OnPropertyChanged("CreditCardExpDate");
            }
        }

        public long CreditCardHolderPersonId
        {
            get
            {
                return this.creditCardHolderPersonId;
            }

            set
            {
                if (this.creditCardHolderPersonId == value)
                {
                    return;
                }

                this.creditCardHolderPersonId = value;
                this.OnPropertyChanged("CreditCardHolderPersonId");
            }
        }

        public List<RegisterEntryItem> ListOfTransactions 
        {
            get
            {
                return this.listOfTransactions;
            }

            set
            {
                // Compares list references: editing items in the same List<RegisterEntryItem>
                // raises nothing, since List<T> has no change events, so assign a new list for
                // bound views to refresh.
                if (this.listOfTransactions == value)
                {
                    return;
                }

                this.listOfTransactions = value;
                this.OnPropertyChanged("ListOfTransactions");
            }
        }

        public RegisterEntryItem SelectedEntry
        {
            get
            {
                return this.selectedEntry;
            }

            set
            {
                // Reassigning the current selection returns here and raises no second
                // SelectedEntry notification.
                if (this.selectedEntry == value)
                {
                    return;
                }

                this.selectedEntry = value;
                this.OnPropertyChanged("SelectedEntry");
            }
        }


        public string ResultsCount
        {
            get
            {
                return this.resultsCount;
            }

            set
            {
                // String comparison by value: setting "3" after another "3" does nothing, while
                // null to "" counts as a change.
                if (this.resultsCount == value)
                {
                    return;
                }

                this.resultsCount = value;
                this.OnPropertyChanged("ResultsCount");
            }
        }
    }
}
