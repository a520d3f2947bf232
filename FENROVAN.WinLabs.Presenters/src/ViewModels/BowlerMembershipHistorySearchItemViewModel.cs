/*
 * Wraps one BowlerMembership entity as a row in a membership history search. Its Id reads and
 * writes through that entity, while the other columns live in fields of this class. Every setter
 * compares the new value with the stored one and returns early when they are equal; otherwise it
 * stores the value and calls the base class's OnPropertyChanged with the property's name. The
 * constructor copies nothing but the entity reference, so the other properties keep their type
 * defaults until a caller assigns them: DateTime.MinValue, null or false.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    using FENROVAN.WinLABS.Entities;

    public class BowlerMembershipHistorySearchItemViewModel : BaseViewModel, IEntity
    {
        /// <summary>
        /// Callers must pass a non-null entity, because Id dereferences it on every read and write
        /// and would throw NullReferenceException otherwise.
        /// </summary>
        public BowlerMembershipHistorySearchItemViewModel(BowlerMembership bowlerMembership)
        {
            this.BowlerMembership = bowlerMembership;
        }

        /// <summary>
        /// Being readonly, the field cannot point at another entity after construction, but the
        /// entity's own members stay writable, as the Id setter shows.
        /// </summary>
        public readonly BowlerMembership BowlerMembership;

        public long Id
        {
            get
            {
                return BowlerMembership.Id;
            }
            set
            {
                // The check reads the entity's current Id, so assigning the value it already holds
                // raises no notification.
                if (Id == value)
                {
                    return;
                }
                BowlerMembership.Id = value;
                this.OnPropertyChanged("Id");
            }
        }

        private DateTime purchaseDate;
        public DateTime PurchaseDate
        {
            get
            {
                return this.purchaseDate;
            }
            set
            {
                // object.Equals boxes both DateTime values and compares their ticks only, so two
                // values with equal ticks but a different Kind count as equal and raise nothing.
                if (object.Equals(this.purchaseDate, value))
                {
                    return;
                }
                this.purchaseDate = value;
                this.OnPropertyChanged("PurchaseDate");
            }
        }

        private string bowlingYear;
        public string BowlingYear
        {
            get
            {
                return this.bowlingYear;
            }
            set
            {
                // Ordinal comparison is case-sensitive and culture-free: changing "ab" to "AB"
                // notifies, and so does going from null to an empty string, since those are not
                // equal.
                if (string.Equals(this.bowlingYear, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.bowlingYear = value;
                this.OnPropertyChanged("BowlingYear");
            }
        }

        private string season;
        public string Season
        {
            get
            {
                return this.season;
            }
            set
            {
                if (string.Equals(this.season, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.season = value;
                this.OnPropertyChanged("Season");
            }
        }

        private string alias;
        public string Alias
        {
            get
            {
                return this.alias;
            }
            set
            {
                if (string.Equals(this.alias, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.alias = value;
                this.OnPropertyChanged("Alias");
            }
        }

        private string productCode;
        public string ProductCode
        {
            get
            {
                return this.productCode;
            }
            set
            {
                if (string.Equals(this.productCode, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.productCode = value;
                this.OnPropertyChanged("ProductCode");
            }
        }

        private DateTime goodFrom;
        public DateTime GoodFrom
        {
            get
            {
                return this.goodFrom;
            }
            set
            {
                if (object.Equals(this.goodFrom, value))
                {
                    return;
                }
                this.goodFrom = value;
                this.OnPropertyChanged("GoodFrom");
            }
        }

        private DateTime goodThrough;
        public DateTime GoodThrough
        {
            get
            {
                return this.goodThrough;
            }
            set
            {
                if (object.Equals(this.goodThrough, value))
                {
                    return;
                }
                this.goodThrough = value;
                this.OnPropertyChanged("GoodThrough");
            }
        }

        private float? totalDues;
        public float? TotalDues
        {
            get
            {
                return this.totalDues;
            }
            set
            {
                // object.Equals on float? treats two nulls as equal and null against any number as
                // different, so going from 12.5 to null raises TotalDues.
                if (object.Equals(this.totalDues, value))
                {
                    return;
                }
                this.totalDues = value;
                this.OnPropertyChanged("TotalDues");
            }
        }

        /// <summary>
        /// The @ prefix lets the keyword void serve as the name of the field behind Void.
        /// </summary>
        private bool @void;
        public bool Void
        {
            get
            {
                return this.@void;
            }
            set
            {
                if (this.@void == value)
                {
                    return;
                }
                this.@void = value;
                this.OnPropertyChanged("Void");
            }
        }

        private bool isDeletable;
        public bool IsDeletable
        {
            get
            {
                return this.isDeletable;
            }
            set
            {
                if (this.isDeletable == value)
                {
                    return;
                }
                this.isDeletable = value;
                this.OnPropertyChanged("IsDeletable");
            }
        }
    }
}
