/*
 * Holds the general details of one tournament entry for binding: identifiers, contact and
 * association or center links, sponsor, status, received, confirmed and rejected dates, a lane
 * request, an account balance and the related person. Each property uses one setter pattern:
 * compare the incoming value to the field, return when equal, otherwise store it and report the
 * property name to the inherited OnPropertyChanged. Several public names differ from their fields,
 * such as CenterId over associationOrCenterID and OriginalAssociationOrCenterName over
 * oldAssociationOrCenterName, and the reported name is the public one in every case. Nothing links
 * fields to each other, so status, dates and reason stay consistent only as callers set them.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp
{
    using System;

    using FENROVAN.WinLABS.Entities;

    public class SignUpGeneralViewModel : BaseViewModel
    {
        private long entryId;

        private long tournamentId;

        private int entryNumber;

        private long entryContactId;

        /// <summary>
        /// Nullable, so null and 0 are distinct values and the setter treats a change between them
        /// as a real change.
        /// </summary>
        private long? localAssociationId;

        private string sponsorName;

        /// <summary>
        /// The three nullable dates start null; the lifted == treats two nulls as equal, so
        /// assigning null to an unset date raises nothing, while null over a stored date does.
        /// </summary>
        private DateTime? receivedDate;

        private string statusCode;

        private string statusName;

        private DateTime? confirmedDate;

        private DateTime? rejectedDate;

        private string rejectedReason;

        private string laneAssignmentRequest;

        /// <summary>
        /// Single precision keeps about seven significant digits, so a balance of 123456.78 is
        /// stored as 123456.78125; the setter's exact == compares those stored values.
        /// </summary>
        private float accountBalance;

        private bool statementChangedFlag;


        /// <summary>
        /// Backs CenterId; its notifications carry "CenterId", not the field name.
        /// </summary>
        private long? associationOrCenterID;

        private string associationOrCenterName;

        /// <summary>
        /// Kept apart from associationOrCenterName; setting one never changes the other, so a
        /// caller can hold an earlier name alongside the current one.
        /// </summary>
        private string oldAssociationOrCenterName;

        /// <summary>
        /// A short? while CenterId is a long?, so the two ids have different ranges; an association
        /// id above 32767 cannot be stored here.
        /// </summary>
        private short? associationID;

        /// <summary>
        /// Independent of AssociationId and CenterId; nothing here sets it from which id is filled.
        /// </summary>
        private bool isAssocation;

        private long personID;

        /// <summary>
        /// PersonId is a separate field and is not read from this object, so the two can disagree
        /// unless the caller sets both.
        /// </summary>
        private Person person;

        /// <summary>
        /// Leaves every field at its default: ids 0, flags false, balance 0, and strings, nullables
        /// and Person null, so readers must handle null until values are assigned.
        /// </summary>
        public SignUpGeneralViewModel()
        {
        }


        public long EntryId
        {
            get
            {
                return this.entryId;
            }

            set
            {
                if (this.entryId == value)
                {
                    return;
                }

                this.entryId = value;
                this.OnPropertyChanged("EntryId");
            }
        }

        public long TournamentId
        {
            get
            {
                return this.tournamentId;
            }

            set
            {
                if (this.tournamentId == value)
                {
                    return;
                }

                this.tournamentId = value;
                this.OnPropertyChanged("TournamentId");
            }
        }

        public int EntryNumber
        {
            get
            {
                return this.entryNumber;
            }

            set
            {
                if (this.entryNumber == value)
                {
                    return;
                }

                this.entryNumber = value;
                this.OnPropertyChanged("EntryNumber");
            }
        }

        public long EntryContactId
        {
            get
            {
                return this.entryContactId;
            }

            set
            {
                if (this.entryContactId == value)
                {
                    return;
                }

                this.entryContactId = value;
                this.OnPropertyChanged("EntryContactId");
            }
        }

        public long? LocalAssociationId
        {
            get
            {
                return this.localAssociationId;
            }

            set
            {
                // Lifted comparison: 5 to 5 returns, null to null returns, and null to 5 or 5 to
                // null stores and notifies.
                if (this.localAssociationId == value)
                {
                    return;
                }

                this.localAssociationId = value;
                this.OnPropertyChanged("LocalAssociationId");
            }
        }

        public string SponsorName
        {
            get
            {
                return this.sponsorName;
            }

            set
            {
                // A null name and an empty name are different strings to ==, so switching between
                // them raises SponsorName.
                if (this.sponsorName == value)
                {
                    return;
                }

                this.sponsorName = value;
                this.OnPropertyChanged("SponsorName");
            }
        }

        public DateTime? ReceivedDate
        {
            get
            {
                return this.receivedDate;
            }

            set
            {
                if (this.receivedDate == value)
                {
                    return;
                }

                this.receivedDate = value;
                this.OnPropertyChanged("ReceivedDate");
            }
        }

        public string StatusCode
        {
            get
            {
                return this.statusCode;
            }

            set
            {
                // Not tied to StatusName; setting the code leaves the name as it was, so callers
                // update both to keep them matching.
                if (this.statusCode == value)
                {
                    return;
                }

                this.statusCode = value;
                this.OnPropertyChanged("StatusCode");
            }
        }

        public string StatusName
        {
            get
            {
                return this.statusName;
            }

            set
            {
                if (this.statusName == value)
                {
                    return;
                }

                this.statusName = value;
                this.OnPropertyChanged("StatusName");
            }
        }

        public DateTime? ConfirmedDate
        {
            get
            {
                return this.confirmedDate;
            }

            set
            {
                if (this.confirmedDate == value)
                {
                    return;
                }

                this.confirmedDate = value;
                this.OnPropertyChanged("ConfirmedDate");
            }
        }

        public DateTime? RejectedDate
        {
            get
            {
                return this.rejectedDate;
            }

            set
            {
                // RejectedDate, ConfirmedDate and RejectedReason are separate; nothing here clears
                // one when another is set.
                if (this.rejectedDate == value)
                {
                    return;
                }

                this.rejectedDate = value;
                this.OnPropertyChanged("RejectedDate");
            }
        }

        public string RejectedReason
        {
            get
            {
                return this.rejectedReason;
            }

            set
            {
                if (this.rejectedReason == value)
                {
                    return;
                }

                this.rejectedReason = value;
                this.OnPropertyChanged("RejectedReason");
            }
        }

        public string LaneAssignmentRequest
        {
            get
            {
                return this.laneAssignmentRequest;
            }

            set
            {
                if (this.laneAssignmentRequest == value)
                {
                    return;
                }

                this.laneAssignmentRequest = value;
                this.OnPropertyChanged("LaneAssignmentRequest");
            }
        }

        public float AccountBalance
        {
            get
            {
                return this.accountBalance;
            }

            set
            {
                // Exact float comparison: NaN never equals itself, so assigning NaN again always
                // notifies.
                if (this.accountBalance == value)
                {
                    return;
                }

                this.accountBalance = value;
                this.OnPropertyChanged("AccountBalance");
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
                if (this.statementChangedFlag == value)
                {
                    return;
                }

                this.statementChangedFlag = value;
                this.OnPropertyChanged("StatementChangedFlag");
            }
        }

        public long? CenterId
        {
            get
            {
                return this.associationOrCenterID;
            }

            set
            {
                // Compares the nullable id behind CenterId; the name passed below is the
                // property's, which is what listeners keyed on the name see.
                if (this.associationOrCenterID == value)
                {
                    return;
                }

                this.associationOrCenterID = value;
                this.OnPropertyChanged("CenterId");
            }
        }

        public string AssociationOrCenterName
        {
            get
            {
                return this.associationOrCenterName;
            }

            set
            {
                if (this.associationOrCenterName == value)
                {
                    return;
                }

                this.associationOrCenterName = value;
                this.OnPropertyChanged("AssociationOrCenterName");
            }
        }

        public string OriginalAssociationOrCenterName
        {
            get
            {
                return this.oldAssociationOrCenterName;
            }

            set
            {
                // Only an actual change of the earlier name is reported; setting it equal to
                // AssociationOrCenterName is allowed and not checked.
                if (this.oldAssociationOrCenterName == value)
                {
                    return;
                }

                this.oldAssociationOrCenterName = value;
                this.OnPropertyChanged("OriginalAssociationOrCenterName");
            }
        }

        public short? AssociationId
        {
            get
            {
                return this.associationID;
            }

            set
            {
                // Lifted short? comparison: null and 0 differ, so clearing the id from 0 to null
                // is announced.
                if (this.associationID == value)
                {
                    return;
                }

                this.associationID = value;
                this.OnPropertyChanged("AssociationId");
            }
        }

        public bool IsAssocation
        {
            get
            {
                return this.isAssocation;
            }

            set
            {
                if (this.isAssocation == value)
                {
                    return;
                }

                this.isAssocation = value;
                this.OnPropertyChanged("IsAssocation");
            }
        }


        public long PersonId
        {
            get
            {
                return this.personID;
            }

            set
            {
                // Changing PersonId does not reset Person, so a stale Person may remain until it
                // is reassigned.
                if (this.personID == value)
                {
                    return;
                }

                this.personID = value;
                this.OnPropertyChanged("PersonId");
            }
        }

        public Person Person
        {
            get
            {
                return this.person;
            }

            set
            {
                // Reassigning the same Person object returns here; changes made inside that object
                // are not reported by this view model.
                if (this.person == value)
                {
                    return;
                }

                this.person = value;
                this.OnPropertyChanged("Person");
            }
        }


    }
}
