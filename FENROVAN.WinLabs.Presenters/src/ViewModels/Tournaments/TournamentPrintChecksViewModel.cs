/*
 * Holds the state for printing tournament prize checks: the prizes to pay, the entries, the check
 * list, the current check and row, and whether check creation is enabled. Each settable property
 * ignores an assignment that matches the current value and otherwise raises a change notification
 * through the base class. The amount and count strings are computed from TrnChecks by status code
 * on every read. They store nothing of their own, and the only code that announces their change is
 * the TrnChecks setter.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class TournamentPrintChecksViewModel : BaseViewModel
    {
        public TournamentPrintChecksViewModel() 
        {
            // Empty collections are created up front so the summary getters return zero totals
            // instead of failing on null before any data is loaded.
            TrnIndividualPrizes = new List<TrnIndividualPrize>();
            TrnChecks = new SortableBindingList<TrnCheck>();
            TrnEntries = new List<TrnEntry>();
        }

        private List<TrnIndividualPrize> _trnindividualPrizes;
        /// <summary>
        /// Gets or sets the List of Individual Prize Money to be paid.
        /// </summary>
        public List<TrnIndividualPrize> TrnIndividualPrizes
        {
            get { return _trnindividualPrizes; }
            set
            {
                // The comparison is by reference, so assigning the same list instance again raises
                // no notification.
                if (_trnindividualPrizes == value)
                    return;

                _trnindividualPrizes = value;
                OnPropertyChanged("TrnIndividualPrizes");
            }
        }

        private SortableBindingList<TrnCheck> _trnChecks;
        /// <summary>
        /// Gets or sets the List of checks to be printed.
        /// </summary>
        public SortableBindingList<TrnCheck> TrnChecks
        {
            get { return _trnChecks; }
            set
            {
                if (_trnChecks == value)
                    return;

                // Every summary getter calls Where on this list, and Where throws
                // ArgumentNullException on a null source, so the getters need a non-null list.
                _trnChecks = value;
                // All summary properties read TrnChecks, so all of them are announced here, but
                // only when the list instance is replaced; adding a check or changing a status
                // inside the list does not pass through this setter.
                OnPropertyChanged("UnprintedAmount");
                OnPropertyChanged("UnprintedCount");
                OnPropertyChanged("PrintedAmount");
                OnPropertyChanged("PrintedCount");
                OnPropertyChanged("PrintedUnprintedAmount");
                OnPropertyChanged("PrintedUnprintedCount");
                OnPropertyChanged("ReconciledAmount");
                OnPropertyChanged("ReconciledCount");
                OnPropertyChanged("BalanceAmount");
                OnPropertyChanged("BalanceCount");
                OnPropertyChanged("TrnChecks");
            }
        }

        public string UnprintedAmount
        {
            // Sums the NotPrinted checks and formats the total with the current culture's currency
            // format; no matches sum to zero. Example set used below: checks of 100 NotPrinted, 50
            // Printed and 30 Reconciled give 100 here and a count of 1.
            get { return string.Format("{0:C}", (double?)TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.NotPrinted.Code).Sum(c => c.CheckAmount)); }
        }

        public string UnprintedCount
        {
            get { return TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.NotPrinted.Code).Count().ToString(); }
        }

        public string PrintedAmount
        {
            // Printed here includes Reconciled checks: with the example set, 50 + 30 gives 80, and
            // PrintedCount gives 2.
            get { return string.Format("{0:C}", (double?)(TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.Printed.Code).Sum(c => c.CheckAmount) + TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.Reconciled.Code).Sum(c => c.CheckAmount))); }
        }

        public string PrintedCount
        {
            get { return (TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.Printed.Code).Count() + TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.Reconciled.Code).Count()).ToString(); }
        }

        public string PrintedUnprintedAmount
        {
            // Covers all three statuses, so the example gives 100 + 50 + 30 = 180 and a count of
            // 3; a check whose status code matches none of the three is left out of every total.
            get { return string.Format("{0:C}", (double?)(TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.NotPrinted.Code).Sum(c => c.CheckAmount) + TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.Printed.Code).Sum(c => c.CheckAmount) + TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.Reconciled.Code).Sum(c => c.CheckAmount))); }
        }

        public string PrintedUnprintedCount
        {
            get { return (TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.NotPrinted.Code).Count() + TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.Printed.Code).Count() + TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.Reconciled.Code).Count()).ToString(); }
        }

        public string ReconciledAmount
        {
            get { return string.Format("{0:C}", (double?)TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.Reconciled.Code).Sum(c => c.CheckAmount)); }
        }

        public string ReconciledCount
        {
            get { return TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.Reconciled.Code).Count().ToString(); }
        }

        public string BalanceAmount
        {
            // Adds the Reconciled sum and then subtracts it again, which leaves only the Printed
            // checks: 50 + 30 - 30 = 50, and BalanceCount gives 1.
            get { return string.Format("{0:C}", (double?)(TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.Printed.Code).Sum(c => c.CheckAmount) + TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.Reconciled.Code).Sum(c => c.CheckAmount) - TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.Reconciled.Code).Sum(c => c.CheckAmount))); }
        }

        public string BalanceCount
        {
            get { return (TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.Printed.Code).Count() + TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.Reconciled.Code).Count() - TrnChecks.Where(c => c.CheckStatus == TournamentCheckStatus.Reconciled.Code).Count()).ToString(); }
        }

        private List<TrnEntry> _trnEntries;
        public List<TrnEntry> TrnEntries
        {
            get { return _trnEntries; }
            set
            {
                if (_trnEntries == value)
                    return;

                _trnEntries = value;
                OnPropertyChanged("TrnEntries");
            }
        }

        /// <summary>
        /// TrnCheckId, TrnCheck and RowIndex are stored as given and are not tied to TrnChecks or
        /// to each other, so setting one updates none of the others.
        /// </summary>
        private long _trnCheckId;
        public long TrnCheckId
        {
            get { return _trnCheckId; }
            set
            {
                if (_trnCheckId == value)
                    return;

                _trnCheckId = value;
                OnPropertyChanged("TrnCheckId");
            }
        }

        private TrnCheck _trnCheck;
        public TrnCheck TrnCheck
        {
            get { return _trnCheck; }
            set
            {
                if (_trnCheck == value)
                    return;

                _trnCheck = value;
                OnPropertyChanged("TrnCheck");
            }
        }

        private long _rowIndex;
        public long RowIndex
        {
            get { return _rowIndex; }
            set
            {
                if (_rowIndex == value)
                    return;

                _rowIndex = value;
                OnPropertyChanged("RowIndex");
            }
        }

        private bool _createChecksEnabled;
        /// <summary>
        /// Gets or sets the boolean indicating whether the Create Checks button should be enabled.
        /// </summary>
        public bool CreateChecksEnabled
        {
            get { return _createChecksEnabled; }
            set
            {
                if (_createChecksEnabled == value)
                    return;

                _createChecksEnabled = value;
                OnPropertyChanged("CreateChecksEnabled");
            }
        }
    }
}
