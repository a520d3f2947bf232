/*
 * Holds one bowler's average figures and flags for a bindable row. Each property stores its value
 * and calls the base OnPropertyChanged only when the new value differs, so assigning the same data
 * again raises no notice and leaves IsDirty alone. No property here computes another: Average and
 * CalculatedAverage are stored independently of Games and Pins.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    /// <summary>
    /// One bowler row of the average update screen. Id holds the league participant id
    /// (BowlerAverageUpdateBuilder.Convert); CanEditAverages says whether the row's average may be
    /// changed.
    /// </summary>
    public class BowlerPersonAverageViewModel : BaseViewModel, IEntity
    {
        /// <summary>
        /// Backing fields, written only in their setters so that every change goes through the
        /// equality check and the base notice.
        /// </summary>
        private long _id;
        private long _personId;
        private short? _games;
        private int? _pins;
        private short? _average;
        private short? _calculatedAverage;
        private string _fullName;
        private bool _doNotAllowUpdates;
        private string _nationalId;
        private bool _canEditAverages;

        public long Id
        {
            get { return _id; }
            set
            {
                if (_id == value)
                {
                    return;
                }
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        public long PersonId
        {
            get { return _personId; }
            set
            {
                if (_personId == value)
                {
                    return;
                }
                _personId = value;
                OnPropertyChanged("PersonId");
            }
        }

        public short? Games
        {
            get { return _games; }
            set
            {
                if (_games == value)
                {
                    return;
                }
                _games = value;
                OnPropertyChanged("Games");
            }
        }

        /// <summary>
        /// Pins is int? while Games and the averages are short?, so pin totals above 32767 fit; for
        /// example 180 games at 200 is 36000.
        /// </summary>
        public int? Pins
        {
            get { return _pins; }
            set
            {
                if (_pins == value)
                {
                    return;
                }
                _pins = value;
                OnPropertyChanged("Pins");
            }
        }

        /// <summary>
        /// Compared with lifted nullable equality, so null and 0 differ and switching between them
        /// raises a notice.
        /// </summary>
        public short? Average
        {
            get { return _average; }
            set
            {
                if (_average == value)
                {
                    return;
                }
                _average = value;
                OnPropertyChanged("Average");
            }
        }

        /// <summary>
        /// Stored as given: setting Games or Pins does not recalculate it, and it raises a notice
        /// only under its own name, so whatever fills the row must set it alongside them.
        /// </summary>
        public short? CalculatedAverage
        {
            get { return _calculatedAverage; }
            set
            {
                if (_calculatedAverage == value)
                {
                    return;
                }
                _calculatedAverage = value;
                OnPropertyChanged("CalculatedAverage");
            }
        }

        public string FullName
        {
            get { return _fullName; }
            set
            {
                // Ordinal comparison: a change in letter case, or from null to empty, counts as a
                // change.
                if (string.Equals(_fullName, value, StringComparison.Ordinal))
                {
                    return;
                }
                _fullName = value;
                OnPropertyChanged("FullName");
            }
        }

        /// <summary>
        /// Stored independently of CanEditAverages; neither setter reads or changes the other.
        /// </summary>
        public bool DoNotAllowUpdates
        {
            get { return _doNotAllowUpdates; }
            set
            {
                if (_doNotAllowUpdates == value)
                {
                    return;
                }
                _doNotAllowUpdates = value;
                OnPropertyChanged("DoNotAllowUpdates");
            }
        }

        public string NationalId
        {
            get { return _nationalId; }
            set
            {
                if (string.Equals(_nationalId, value, StringComparison.Ordinal))
                {
                    return;
                }
                _nationalId = value;
                OnPropertyChanged("NationalId");
            }
        }

        public bool CanEditAverages
        {
            get { return _canEditAverages; }
            set
            {
                if (_canEditAverages == value)
                {
                    return;
                }
                _canEditAverages = value;
                OnPropertyChanged("CanEditAverages");
            }
        }

    }
}
