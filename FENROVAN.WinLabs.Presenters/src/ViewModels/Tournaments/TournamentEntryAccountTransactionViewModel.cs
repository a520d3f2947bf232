/*
 * Holds the fields of one tournament entry account transaction for editing: entry and event ids,
 * date, type and method strings, description, a float amount, separate nullable refund and payment
 * amounts, a payment flag, a statement-changed flag, card details, a card holder person id and a
 * list of payment-method lookups. Each setter stores and announces a value only when it differs
 * from the stored one, comparing strings ordinally. Nothing here links the amounts to each other
 * or to IsPayment; callers decide which of Amount, PaymentAmount and RefundAmount applies.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    using FENROVAN.WinLABS.Business;

    public class TournamentEntryAccountTransactionViewModel : BaseViewModel
    {
        #region Fields
        private long id;
        private long trnEntryId;
        private long trnEventId;
        private DateTime? transactionDate;
        private string type;
        private string method;
        private string description;
        private float amount;
        private string transactionTypeName;
        private Decimal? refundAmount;
        private Decimal? paymentAmount;
        private bool isPayment;
        private bool statementChangedFlag;
        private string creditCardNo;
        private string creditCardExpDate;
        private long creditCardHolderPersonId;
        private List<SimpleLookup> paymentMethods;
        #endregion Fields

        public long Id
        {
            get
            {
                return this.id;
            }

            set
            {
                if (id == value)
                    return;

                id = value;
                OnPropertyChanged("Id");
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
                // TrnEntryId and TrnEventId are stored as given; no check here relates them to
                // each other or to Id.
                if (trnEntryId == value)
                    return;

                trnEntryId = value;
                OnPropertyChanged("TrnEntryId");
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
                if (trnEventId == value)
                    return;

                trnEventId = value;
                OnPropertyChanged("TrnEventId");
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
                if (transactionDate == value)
                    return;

                transactionDate = value;
                OnPropertyChanged("TransactionDate");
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
                if (string.Equals(this.type, value, StringComparison.Ordinal))
                    return;

                this.type = value;
                OnPropertyChanged("Type");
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
                if (string.Equals(this.method, value, StringComparison.Ordinal))
                    return;

                this.method = value;
                OnPropertyChanged("Method");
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
                if (string.Equals(this.description, value, StringComparison.Ordinal))
                    return;

                this.description = value;
                OnPropertyChanged("Description");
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
                // Float ==: 0.1f to 0.1f is skipped, but NaN never equals itself, so assigning
                // float.NaN notifies every time, even when NaN is already stored.
                if (amount == value)
                    return;

                amount = value;
                OnPropertyChanged("Amount");
            }
        }

        /// <summary>
        /// The property is TransactionType but its field is transactionTypeName; the notification
        /// uses the property name.
        /// </summary>
        public string TransactionType
        {
            get
            {
                return this.transactionTypeName;
            }

            set
            {
                if (string.Equals(this.transactionTypeName, value, StringComparison.Ordinal))
                    return;

                this.transactionTypeName = value;
                OnPropertyChanged("TransactionType");
            }
        }

        /// <summary>
        /// The bounds are the float limits, about -3.4e38 to 3.4e38, passed as doubles, and {1} and
        /// {2} in the message receive them. A null amount passes, since RangeAttribute treats null
        /// as valid.
        /// </summary>
        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Decimal? RefundAmount
        {
            get
            {
                return this.refundAmount;
            }

            set
            {
                // Decimal equality ignores scale: changing 10.0 to 10.00 counts as equal, so the
                // field keeps 10.0 and nothing is announced.
                if (refundAmount == value)
                    return;

                refundAmount = value;
                OnPropertyChanged("RefundAmount");
            }
        }

        [Range(Single.MinValue, Single.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public Decimal? PaymentAmount
        {
            get
            {
                return this.paymentAmount;
            }

            set
            {
                if (paymentAmount == value)
                    return;

                paymentAmount = value;
                OnPropertyChanged("PaymentAmount");
            }
        }

        /// <summary>
        /// IsPayment is independent of which amount is filled; setting it clears neither
        /// RefundAmount nor PaymentAmount.
        /// </summary>
        public bool IsPayment
        {
            get
            {
                return this.isPayment;
            }

            set
            {
                if (isPayment == value)
                    return;

                isPayment = value;
                OnPropertyChanged("IsPayment");
            }
        }

        /// <summary>
        /// Carries the flag only; nothing in this class sets it when other fields change.
        /// </summary>
        public bool StatementChangedFlag
        {
            get
            {
                return this.statementChangedFlag;
            }

            set
            {
                if (statementChangedFlag == value)
                    return;

                statementChangedFlag = value;
                OnPropertyChanged("StatementChangedFlag");
            }
        }

        /// <summary>
        /// Gets or sets the credit card number.
        /// </summary>
        public string CreditCardNo
        {
            get
            {
                return this.creditCardNo;
            }

            set
            {
                // Kept as entered text, with no format or digit check in this setter. Because the
                // comparison is ordinal, adding spaces counts as a change.
                if (string.Equals(this.creditCardNo, value, StringComparison.Ordinal))
                    return;

                this.creditCardNo = value;
                OnPropertyChanged("CreditCardNo");
            }
        }

        /// <summary>
        /// Gets or sets the credit card expiration date.
        /// </summary>
        public string CreditCardExpDate
        {
            get
            {
                return this.creditCardExpDate;
            }

            set
            {
                // The expiry is a free-form string, so any format the caller supplies is stored
                // unchanged.
                if (string.Equals(this.creditCardExpDate, value, StringComparison.Ordinal))
                    return;

                this.creditCardExpDate = value;
                OnPropertyChanged("CreditCardExpDate");
            }
        }

        /// <summary>
        /// Gets or sets the credit card holder person id.
        /// </summary>
        /// <value>The credit card holder person id.</value>
        public long CreditCardHolderPersonId
        {
            get
            {
                return this.creditCardHolderPersonId;
            }

            set
            {
                // Defaults to 0, so assigning 0 before any other value is skipped as unchanged.
                if (creditCardHolderPersonId == value)
                    return;

                creditCardHolderPersonId = value;
                OnPropertyChanged("CreditCardHolderPersonId");
            }
        }        

        public List<SimpleLookup> PaymentMethods
        {
            get
            {
                return paymentMethods;
            }

            set
            {
                // List<T> compares by reference: items added to the current list raise nothing, so
                // assign a new list for bound choices to reload.
                if (paymentMethods == value)
                    return;

                paymentMethods = value;
                OnPropertyChanged("PaymentMethods");
            }
        }
    }
}
