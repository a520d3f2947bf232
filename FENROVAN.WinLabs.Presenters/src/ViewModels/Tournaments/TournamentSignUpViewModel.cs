/*
 * Holds one sign-up record for a form: its id, session, entry number, contact, local association,
 * center, sponsor, received, confirmed and rejected dates, reject reason and status text. It also
 * carries a lane request, an account balance, a statement-changed flag, a list of entry items, the
 * selected entry and a result-count text. Each property keeps its field and calls the inherited
 * OnPropertyChanged with its own name only when the new value differs. No property reads or
 * updates another, so the status text, the dates and the selected entry stay consistent only if
 * the caller keeps them in step.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    #region

    using System;
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;

    #endregion
    public class TournamentSignUpViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        ///   Stores the value of the property.
        /// </summary>
        private long id;

        /// <summary>
        ///   Stores the value of the property.
        /// </summary>
        private long obSessionId;

        /// <summary>
        ///   Stores the value of the property.
        /// </summary>
        private int entryNumber;

        /// <summary>
        ///   Stores the value of the property.
        /// </summary>
        private long entryContactId;

        /// <summary>
        ///   Stores the value of the property.
        /// </summary>
        private long localAssocId;

        /// <summary>
        ///   Stores the value of the property.
        /// </summary>
        private string sponsorName;

        /// <summary>
        ///   Stores the value of the property.
        /// </summary>
        private DateTime? receivedDate;

        /// <summary>
        ///   Stores the value of the property.
        /// </summary>
        private string status;

        /// <summary>
        ///   Stores the value of the property.
        /// </summary>
        private DateTime? confirmedDate;

        /// <summary>
        ///   Stores the value of the property.
        /// </summary>
        private DateTime? rejectedDate;

        /// <summary>
        ///   Stores the value of the property.
        /// </summary>
        private string rejectedReason;

        /// <summary>
        ///   Stores the value of the property.
        /// </summary>
        private string laneAssignmentRequest;

        /// <summary>
        ///   Stores the value of the property.
        /// </summary>
        private float accountBalance;

        /// <summary>
        ///   Stores the value of the property.
        /// </summary>
        private bool statementChangedFlag;

        /// <summary>
        ///   Stores the value of the property.
        /// </summary>
        private long centerId;

        /// <summary>
        ///   Stores the value of the ListOfEntries property.
        /// </summary>
        private SortableBindingList<SignUpEntryItem> listOfEntries;

        /// <summary>
        ///   Stores the value of the SelectedEntry property.
        /// </summary>
        private SignUpEntryItem selectedEntry;

        /// <summary>
        ///   Stores the value of the ResultsCount property.
        /// </summary>
        private string resultsCount;

        #endregion

        #region Public Properties

        /// <summary>
        /// Id, OBSessionId, EntryContactId, LocalAssociationId and CenterId are plain longs that
        /// read 0 before any assignment, so setting 0 on a new instance raises nothing.
        /// </summary>
        public long Id
        {
            get
            {
                return id;
            }

            set
            {
                if (id == value)
                {
                    return;
                }

                id = value;
                OnPropertyChanged("Id");
            }
        }

        public long OBSessionId
        {
            get
            {
                return obSessionId;
            }

            set
            {
                if (obSessionId == value)
                {
                    return;
                }

                obSessionId = value;
                OnPropertyChanged("OBSessionId");
            }
        }

        /// <summary>
        /// An int that reads 0 until set; nothing here numbers entries or checks this against
        /// ListOfEntries.
        /// </summary>
        public int EntryNumber
        {
            get
            {
                return entryNumber;
            }

            set
            {
                if (entryNumber == value)
                {
                    return;
                }

                entryNumber = value;
                OnPropertyChanged("EntryNumber");
            }
        }

        public long EntryContactId
        {
            get
            {
                return entryContactId;
            }

            set
            {
                if (entryContactId == value)
                {
                    return;
                }

                entryContactId = value;
                OnPropertyChanged("EntryContactId");
            }
        }

        /// <summary>
        /// The property is named LocalAssociationId while its field is localAssocId; the
        /// notification carries the property name, which is the one listeners match on.
        /// </summary>
        public long LocalAssociationId
        {
            get
            {
                return localAssocId;
            }

            set
            {
                if (localAssocId == value)
                {
                    return;
                }

                localAssocId = value;
                OnPropertyChanged("LocalAssociationId");
            }
        }

        /// <summary>
        /// Ordinal comparison: a change of case, or a switch between null and the empty string,
        /// counts as a change and raises a notification.
        /// </summary>
        public string SponsorName
        {
            get
            {
                return sponsorName;
            }

            set
            {
                if (string.Equals(sponsorName, value, StringComparison.Ordinal))
                {
                    return;
                }

                sponsorName = value;
                OnPropertyChanged("SponsorName");
            }
        }

        /// <summary>
        /// Nullable.Equals treats two nulls as equal and otherwise uses DateTime equality, which
        /// compares ticks and ignores Kind. So a value with equal ticks but a different Kind counts
        /// as no change, and the stored Kind is not updated.
        /// </summary>
        public DateTime? ReceivedDate
        {
            get
            {
                return receivedDate;
            }

            set
            {
                if (Nullable.Equals(receivedDate, value))
                {
                    return;
                }

                receivedDate = value;
                OnPropertyChanged("ReceivedDate");
            }
        }

        /// <summary>
        /// Free text compared ordinally; it is not derived from ConfirmedDate or RejectedDate, and
        /// setting those does not change it.
        /// </summary>
        public string Status
        {
            get
            {
                return status;
            }

            set
            {
                if (string.Equals(status, value, StringComparison.Ordinal))
                {
                    return;
                }

                status = value;
                OnPropertyChanged("Status");
            }
        }

        public DateTime? ConfirmedDate
        {
            get
            {
                return confirmedDate;
            }

            set
            {
                if (Nullable.Equals(confirmedDate, value))
                {
                    return;
                }

                confirmedDate = value;
                OnPropertyChanged("ConfirmedDate");
            }
        }

        /// <summary>
        /// Independent of RejectedReason and ConfirmedDate: a rejected date can be set while a
        /// confirmed date is still held, and clearing it leaves the reason text in place.
        /// </summary>
        public DateTime? RejectedDate
        {
            get
            {
                return rejectedDate;
            }

            set
            {
                if (Nullable.Equals(rejectedDate, value))
                {
                    return;
                }

                rejectedDate = value;
                OnPropertyChanged("RejectedDate");
            }
        }

        public string RejectedReason
        {
            get
            {
                return rejectedReason;
            }

            set
            {
                if (string.Equals(rejectedReason, value, StringComparison.Ordinal))
                {
                    return;
                }

                rejectedReason = value;
                OnPropertyChanged("RejectedReason");
            }
        }

        /// <summary>
        /// Stored as free text with no parsing or checking against lanes here.
        /// </summary>
        public string LaneAssignmentRequest
        {
            get
            {
                return laneAssignmentRequest;
            }

            set
            {
                if (string.Equals(laneAssignmentRequest, value, StringComparison.Ordinal))
                {
                    return;
                }

                laneAssignmentRequest = value;
                OnPropertyChanged("LaneAssignmentRequest");
            }
        }

        public float AccountBalance
        {
            get
            {
                return accountBalance;
            }

            set
            {
                // Float comparison with ==: 0f and -0f count as equal, so switching between them
                // raises nothing. NaN never equals itself, so assigning NaN over NaN raises a
                // notification every time.
                if (accountBalance == value)
                {
                    return;
                }

                accountBalance = value;
                OnPropertyChanged("AccountBalance");
            }
        }

        /// <summary>
        /// Only stored and announced; no property in this class sets or reads it.
        /// </summary>
        public bool StatementChangedFlag
        {
            get
            {
                return statementChangedFlag;
            }

            set
            {
                if (statementChangedFlag == value)
                {
                    return;
                }

                statementChangedFlag = value;
                OnPropertyChanged("StatementChangedFlag");
            }
        }

        public long CenterId
        {
            get
            {
                return centerId;
            }

            set
            {
                if (centerId == value)
                {
                    return;
                }

                centerId = value;
                OnPropertyChanged("CenterId");
            }
        }
        
        /// <summary>
        /// Compared with ==, so assigning the same list instance again raises no notification;
        /// assign a new instance to make listeners reload.
        /// </summary>
        public SortableBindingList<SignUpEntryItem> ListOfEntries
        {
            get
            {
                return listOfEntries;
            }

            set
            {
                if (listOfEntries == value)
                {
                    return;
                }

                listOfEntries = value;
                OnPropertyChanged("ListOfEntries");
            }
        }

        /// <summary>
        /// Not checked against ListOfEntries, and replacing the list does not clear it, so it can
        /// point at an item from an earlier list.
        /// </summary>
        public SignUpEntryItem SelectedEntry
        {
            get
            {
                return selectedEntry;
            }

            set
            {
                if (selectedEntry == value)
                {
                    return;
                }

                selectedEntry = value;
                OnPropertyChanged("SelectedEntry");
            }
        }

        /// <summary>
        /// Held as ready-made text and not computed from ListOfEntries here.
        /// </summary>
        public string ResultsCount
        {
            get
            {
                return resultsCount;
            }

            set
            {
                if (string.Equals(resultsCount, value, StringComparison.Ordinal))
                {
                    return;
                }

                resultsCount = value;
                OnPropertyChanged("ResultsCount");
            }
        }
        #endregion
    }
}
