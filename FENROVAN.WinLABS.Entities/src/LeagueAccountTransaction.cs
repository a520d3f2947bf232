/*
 * Holds one league account register entry: its date, type, method, description, amount, an
 * optional link to an OBSession row, and two flags. Each stored property's setter gives
 * TrackChange the old and new value before overwriting the field, then calls
 * OnPropertyChangedWithoutTrack. The XmitChange attribute marks every stored property except
 * StatementChangeFlag and XmitChangeFlag. Balance and MethodName sit outside the setters, so
 * assigning Balance or reading MethodName records no change.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// One entry in a league's account register: a payment, a refund, posted membership dues or a
    /// balance forward. Amount is positive for a charge and negative for a credit.
    /// </summary>
    public class LeagueAccountTransaction : DatabaseEntity, IXmitChange
    {
        #region Private Local Variables

        private long _id;
        private DateTime _transactionDate;
        private string _type;
        private string _method;
        private string _description;
        private bool _statementChangeFlag;
        private bool _xmitChangeFlag;
        /// <summary>
        /// Amount is nullable, so an entry can carry no amount at all; the sign rule in the class
        /// summary applies only when a value is present.
        /// </summary>
        private float? _amount;
        private long? _oBSessionId;

        #endregion Private Local Variables

        #region Properties

        [XmitChange]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            get { return _id; }
            set
            {
                // Called before the assignment so TrackChange sees the previous _id; every setter
                // below keeps the same order.
                TrackChange("Id", _id, value);
                _id = value;
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        /// <summary>
        /// Unlike the nullable dates in other entities, TransactionDate is a plain DateTime and
        /// takes SQLDate with no argument, so an entry never given a date holds DateTime.MinValue.
        /// </summary>
        [XmitChange]
        [SQLDate]
        public DateTime TransactionDate
        {
            get { return _transactionDate; }
            set
            {
                TrackChange("TransactionDate", _transactionDate, value);
                _transactionDate = value;
                OnPropertyChangedWithoutTrack("TransactionDate");
            }
        }

        [XmitChange]
        public string Type
        {
            get { return _type; }
            set
            {
                TrackChange("Type", _type, value);
                _type = value;
                OnPropertyChangedWithoutTrack("Type");
            }
        }

        [XmitChange]
        public string Method
        {
            get { return _method; }
            set
            {
                TrackChange("Method", _method, value);
                _method = value;
                OnPropertyChangedWithoutTrack("Method");
            }
        }

        [XmitChange]
        public string Description
        {
            get { return _description; }
            set
            {
                TrackChange("Description", _description, value);
                _description = value;
                OnPropertyChangedWithoutTrack("Description");
            }
        }

        public bool StatementChangeFlag
        {
            get { return _statementChangeFlag; }
            set
            {
                TrackChange("StatementChangeFlag", _statementChangeFlag, value);
                _statementChangeFlag = value;
                OnPropertyChangedWithoutTrack("StatementChangeFlag");
            }
        }

        public bool XmitChangeFlag
        {
            get { return _xmitChangeFlag; }
            set
            {
                TrackChange("XmitChangeFlag", _xmitChangeFlag, value);
                _xmitChangeFlag = value;
                OnPropertyChangedWithoutTrack("XmitChangeFlag");
            }
        }

        [XmitChange]
        public float? Amount
        {
            get { return _amount; }
            set
            {
                TrackChange("Amount", _amount, value);
                _amount = value;
                OnPropertyChangedWithoutTrack("Amount");
            }
        }

        /// <summary>
        /// The ForeignKey attribute ties OBSessionId to the Id column of OBSession; because the
        /// property is nullable, an entry may belong to no session.
        /// </summary>
        [XmitChange]
        [ForeignKey("LeagueAccountTransaction$OBSession", "LeagueAccountTransaction", "OBSessionId", "OBSession", "Id", true)]
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long? OBSessionId
        {
            get { return _oBSessionId; }
            set
            {
                TrackChange("OBSessionId", _oBSessionId, value);
                _oBSessionId = value;
                OnPropertyChangedWithoutTrack("OBSessionId");
            }
        }

        #endregion Properties

        #region Other Properties

        /// <summary>
        /// The league's balance after this entry, as the register reads it; it is not saved.
        /// </summary>
        public float Balance { get; set; }

        /// <summary>
        /// The name of the payment method in Method, e.g. "Check"; empty when Method holds no known
        /// method.
        /// </summary>
        public string MethodName
        {
            get
            {
                // Choice.Get looks Method up among the TransactionPaymentMethods choices on every
                // read; the Method setter raises a notice only under "Method", so nothing here
                // signals a new MethodName when Method changes.
                var method = Choice.Get<TransactionPaymentMethods>(Method);
                return method == null ? string.Empty : method.Name;
            }
        }

        #endregion Other Properties
    }
}
