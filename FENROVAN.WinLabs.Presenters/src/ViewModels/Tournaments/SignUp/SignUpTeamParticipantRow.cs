/*
 * Holds one team participant's sign-up row as a set of bindable values: roster and team links,
 * squad and lane placement, linage, handicap and scratch fees with their paid flags and divisions,
 * plus separate Display values. Every setter follows the same pattern: it compares the new value
 * with the stored one and returns early when they are equal; otherwise it stores the value and
 * calls OnPropertyChanged with the property's own name, so listeners hear only real changes. No
 * property reads another and none is computed, so the values can be set in any order. ToString
 * builds a short label from Number and RosterParticipantId.
 */
using System;

using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;


namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp
{
    public class SignUpTeamParticipantRow : EntityBase
    {

        #region --- Private Fields ---

        /// <summary>
        /// Value-type fields start at 0 or false and nullable ones at null, so assigning 0, false
        /// or null to a fresh row raises no notification.
        /// </summary>
        private long m_Id;
        private int m_Number;
        private long m_RosterParticipantId;
        private short? m_SquadNum;
        private short? m_Lane;
        /// <summary>
        /// Nullable fields treat null as a value of its own: null to null is no change, while null
        /// to 0 is a change and notifies.
        /// </summary>
        private float? m_LinageFee;
        private double m_HandicapFee;
        private bool m_PaidHandicappedFee;
        private short? m_HandicapDivision;
        private double m_ScratchFee;
        private short? m_ScratchDivision;
        private long m_TeamId;
        private long m_SquadId;
        private int m_GroupOne;
        /// <summary>
        /// The Display fields have their own types (short? where the fee fields above are double,
        /// float? for linage), and nothing in this class copies or converts between them and the
        /// fields above, so each one is set and notified on its own.
        /// </summary>
        private short? m_DisplaySquad;
        private float? m_DisplayLinage;
        private short? m_DisplayLane;
        private short? m_DisplayHandicapFee;
        private short? m_DisplayHandicapDivision;
        private short? m_DisplayScratchDivision;
        private short? m_DisplayScratchFee;
        private long m_TeamParticipantId;
        private bool m_PaidScratchFee;
        private long m_ScratchDivisionId;
        private long m_HandicapDivisionId;

        #endregion

        #region --- Public Properties ---

        /// <summary>
        /// Overrides Id from EntityBase and keeps the value in this class's own m_Id field.
        /// </summary>
        public override long Id
        {
            get
            {
                return this.m_Id;
            }
            set
            {
                // The early return means repeated assignments of the same value stay silent; for
                // example, setting Id to 42 twice notifies only once.
                if( this.m_Id == value )
                    return;

                this.m_Id = value;
                // The string spells the property name exactly, so renaming the property means
                // changing this string too, or listeners matching on the name will not hear the
                // change.
                this.OnPropertyChanged( "Id" );
            }
        }

        public int Number
        {
            get
            {
                return this.m_Number;
            }
            set
            {
                if( this.m_Number == value ) return;
                this.m_Number = value;
                OnPropertyChanged("Number");
            }
        }

        public long RosterParticipantId
        {
            get
            {
                return this.m_RosterParticipantId;
            }
            set
            {
                if( this.m_RosterParticipantId == value ) return;
                this.m_RosterParticipantId = value;
                OnPropertyChanged("RosterParticipantId");
            }
        }

        public short? SquadNum
        {
            get
            {
                return this.m_SquadNum;
            }
            set
            {
                // Lifted == on short? makes null equal to null and unequal to any number, so
                // clearing SquadNum notifies once and clearing it again does nothing.
                if( this.m_SquadNum == value ) return;
                this.m_SquadNum = value;
                OnPropertyChanged("SquadNum");
            }
        }

        public short? Lane
        {
            get
            {
                return this.m_Lane;
            }
            set
            {
                if( this.m_Lane == value ) return;
                this.m_Lane = value;
                OnPropertyChanged("Lane");
            }
        }

        public float? LinageFee
        {
            get
            {
                return this.m_LinageFee;
            }
            set
            {
                // Nullable.Equals compares through float.Equals, which counts NaN as equal to NaN,
                // so assigning float.NaN twice notifies only once; == would treat NaN as never
                // equal.
                if( Nullable.Equals( this.m_LinageFee, value ) ) return;
                this.m_LinageFee = value;
                OnPropertyChanged("LinageFee");
            }
        }

        public double HandicapFee
        {
            get
            {
                return this.m_HandicapFee;
            }
            set
            {
                // Plain == on double never finds NaN equal to itself, so assigning double.NaN
                // notifies on every assignment, even when the field already holds NaN.
                if( this.m_HandicapFee == value ) return;
                this.m_HandicapFee = value;
                OnPropertyChanged("HandicapFee");
            }
        }

        /// <summary>
        /// Independent of HandicapFee: changing the fee leaves this flag as it was, and the
        /// reverse.
        /// </summary>
        public bool PaidHandicappedFee
        {
            get
            {
                return this.m_PaidHandicappedFee;
            }
            set
            {
                if( this.m_PaidHandicappedFee == value ) return;
                this.m_PaidHandicappedFee = value;
                OnPropertyChanged("PaidHandicappedFee");
            }
        }

        public short? HandicapDivision
        {
            get
            {
                return this.m_HandicapDivision;
            }
            set
            {
                if( this.m_HandicapDivision == value ) return;
                this.m_HandicapDivision = value;
                OnPropertyChanged("HandicapDivision");
            }
        }

        public double ScratchFee
        {
            get
            {
                return this.m_ScratchFee;
            }
            set
            {
                if( this.m_ScratchFee == value ) return;
                this.m_ScratchFee = value;
                OnPropertyChanged("ScratchFee");
            }
        }

        public short? ScratchDivision
        {
            get
            {
                return this.m_ScratchDivision;
            }
            set
            {
                if( this.m_ScratchDivision == value ) return;
                this.m_ScratchDivision = value;
                OnPropertyChanged("ScratchDivision");
            }
        }

        public long TeamId
        {
            get
            {
                return this.m_TeamId;
            }
            set
            {
                if( this.m_TeamId == value ) return;
                this.m_TeamId = value;
                OnPropertyChanged("TeamId");
            }
        }

        public long SquadId
        {
            get
            {
                return this.m_SquadId;
            }
            set
            {
                if( this.m_SquadId == value ) return;
                this.m_SquadId = value;
                OnPropertyChanged("SquadId");
            }
        }

        public int GroupOne
        {
            get
            {
                return this.m_GroupOne;
            }
            set
            {
                if( this.m_GroupOne == value ) return;
                this.m_GroupOne = value;
                OnPropertyChanged("GroupOne");
            }
        }

        public short? DisplaySquad
        {
            get
            {
                return this.m_DisplaySquad;
            }
            set
            {
                if( this.m_DisplaySquad == value ) return;
                this.m_DisplaySquad = value;
                OnPropertyChanged("DisplaySquad");
            }
        }

        public float? DisplayLinage
        {
            get
            {
                return this.m_DisplayLinage;
            }
            set
            {
                // Uses Nullable.Equals like LinageFee, so NaN counts as equal to NaN and null as
                // equal to null.
                if( Nullable.Equals( this.m_DisplayLinage, value ) ) return;
                this.m_DisplayLinage = value;
                OnPropertyChanged("DisplayLinage");
            }
        }

        public short? DisplayLane
        {
            get
            {
                return this.m_DisplayLane;
            }
            set
            {
                if( this.m_DisplayLane == value ) return;
                this.m_DisplayLane = value;
                OnPropertyChanged("DisplayLane");
            }
        }

        /// <summary>
        /// As a short?, this holds only whole numbers from -32768 to 32767, unlike the double
        /// HandicapFee.
        /// </summary>
        public short? DisplayHandicapFee
        {
            get
            {
                return this.m_DisplayHandicapFee;
            }
            set
            {
                if( this.m_DisplayHandicapFee == value ) return;
                this.m_DisplayHandicapFee = value;
                OnPropertyChanged("DisplayHandicapFee");
            }
        }

        public short? DisplayHandicapDivision
        {
            get
            {
                return this.m_DisplayHandicapDivision;
            }
            set
            {
                if( this.m_DisplayHandicapDivision == value ) return;
                this.m_DisplayHandicapDivision = value;
                OnPropertyChanged("DisplayHandicapDivision");
            }
        }

        public short? DisplayScratchDivision
        {
            get
            {
                return this.m_DisplayScratchDivision;
            }
            set
            {
                if( this.m_DisplayScratchDivision == value ) return;
                this.m_DisplayScratchDivision = value;
                OnPropertyChanged("DisplayScratchDivision");
            }
        }

        public short? DisplayScratchFee
        {
            get
            {
                return this.m_DisplayScratchFee;
            }
            set
            {
                if( this.m_DisplayScratchFee == value ) return;
                this.m_DisplayScratchFee = value;
                OnPropertyChanged("DisplayScratchFee");
            }
        }

        public long TeamParticipantId
        {
            get
            {
                return this.m_TeamParticipantId;
            }
            set
            {
                if( this.m_TeamParticipantId == value ) return;
                this.m_TeamParticipantId = value;
                OnPropertyChanged("TeamParticipantId");
            }
        }

        public bool PaidScratchFee
        {
            get
            {
                return this.m_PaidScratchFee;
            }
            set
            {
                if( this.m_PaidScratchFee == value ) return;
                this.m_PaidScratchFee = value;
                OnPropertyChanged("PaidScratchFee");
            }
        }

        /// <summary>
        /// This long id sits beside the short? ScratchDivision; the two are set separately, and
        /// this class does not check that they agree.
        /// </summary>
        public long ScratchDivisionId
        {
            get
            {
                return this.m_ScratchDivisionId;
            }
            set
            {
                if( this.m_ScratchDivisionId == value ) return;
                this.m_ScratchDivisionId = value;
                OnPropertyChanged("ScratchDivisionId");
            }
        }

        public long HandicapDivisionId
        {
            get
            {
                return this.m_HandicapDivisionId;
            }
            set
            {
                if( this.m_HandicapDivisionId == value ) return;
                this.m_HandicapDivisionId = value;
                OnPropertyChanged("HandicapDivisionId");
            }
        }

        #endregion

        #region --- ToString() ---

        /// <summary>
        /// For example, Number 3 and RosterParticipantId 17 give "Number: 3, Roster: 17 " followed
        /// by whatever the base class's ToString returns.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Number: {0}, Roster: {1} {2}",
                                 this.Number,
                                 this.RosterParticipantId,
                                 base.ToString());
        }

        #endregion

    }
}
