/*
 * Holds the criteria and results a tournament search screen binds to. Criteria are a name, a
 * start-of-bowling year (picked from a lookup list or typed as text), a start-of-bowling date with
 * its flag, and a show-hidden flag; results are the found tournaments with a count text, the
 * chosen tournament and an edit flag. Each property stores its field and calls the inherited
 * OnPropertyChanged only when the value changes. The year is the one linked pair:
 * StartOfBowlingYear holds the number and StartOfBowlingYearString reads and writes it as text, so
 * listeners of either name hear about a change to both. No search runs here.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    #region

    using System;
    using System.Collections.Generic;
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;

    #endregion

    public class TournamentSearchViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        ///   Stores the value of the Tournament property.
        /// </summary>
        private Tournament session;

        /// <summary>
        ///   Stores the value of the Name property.
        /// </summary>
        private string name;

        /// <summary>
        ///   Stores the value of the StartOfBowlingYears property.
        /// </summary>
        private List<SimpleLookup> startOfBowlingYear;

        /// <summary>
        ///   Stores the value of the StartOfBowlingYear property.
        /// </summary>
        private int? startOfBowlingInt;

        /// <summary>
        /// Kept apart from startOfBowling: nothing in this class sets one from the other, so a true
        /// flag with a null date, or a date with a false flag, can occur.
        /// </summary>
        private bool hasStartOfBowlingDate;

        /// <summary>
        ///   Stores the value of the StartOfBowling property.
        /// </summary>
        private DateTime? startOfBowling;

        /// <summary>
        ///   Stores the value of the Tournaments property.
        /// </summary>
        private SortableBindingList<Tournament> tournaments;

        /// <summary>
        ///   Stores the value of the ResultsCount property.
        /// </summary>
        private string resultsCount;

        /// <summary>
        ///   Stores the value of the IsEditable property.
        /// </summary>
        private bool isEditable;

        /// <summary>
        /// Only stored and announced; this class does not filter Tournaments by it.
        /// </summary>
        private bool showHiddenTournaments;

        #endregion

        #region Public Properties

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                // Ordinal comparison treats a change of case as a change, so going from Open to
                // open raises a notification; null and the empty string also count as different
                // values.
                if (string.Equals(name, value, StringComparison.Ordinal))
                {
                    return;
                }

                name = value;
                OnPropertyChanged("Name");
            }
        }

        public List<SimpleLookup> StartOfBowlingYears
        {
            get
            {
                return startOfBowlingYear;
            }

            set
            {
                if (startOfBowlingYear == value)
                {
                    return;
                }

                startOfBowlingYear = value;
                OnPropertyChanged("StartOfBowlingYears");
            }
        }

        public int? StartOfBowlingYear
        {
            get
            {
                return startOfBowlingInt;
            }

            set
            {
                // Nullable.Equals treats two nulls as equal and compares the numbers otherwise, so
                // setting 2015 over 2015 does nothing.
                if (Nullable.Equals(startOfBowlingInt, value))
                {
                    return;
                }

                startOfBowlingInt = value;
                // The text form is derived from this number, so its name is raised first and then
                // the number's own name, keeping text-bound controls in step.
                OnPropertyChanged("StartOfBowlingYearString");
                OnPropertyChanged("StartOfBowlingYear");
            }
        }

        /// <summary>
        /// Text view of StartOfBowlingYear for text bindings; the getter turns null into the empty
        /// string, so it never returns null.
        /// </summary>
        public string StartOfBowlingYearString
        {
            get
            {
                if (StartOfBowlingYear == null)
                {
                    return "";
                }

                return StartOfBowlingYear.ToString();
            }

            set
            {
                // The incoming text is compared with the current text, not with the field. Setting
                // null while the year is already null still gets past this check, because the
                // getter returns "" and "" differs ordinally from null. The year setter then sees
                // no change and stays silent, and only the notification at the end fires.
                if (string.Equals(StartOfBowlingYearString, value, StringComparison.Ordinal))
                {
                    return;
                }

                if (string.IsNullOrEmpty(value))
                {
                    StartOfBowlingYear = null;
                }
                else
                {
                    // Convert.ToInt32 parses with the current culture, so "2015" becomes 2015 and
                    // the year setter raises both names. Non-numeric text throws FormatException
                    // and a value past the int range throws OverflowException; in both cases the
                    // year stays unchanged.
                    StartOfBowlingYear = Convert.ToInt32(value);
                }

                // Raised even when the year setter already raised this name, so listeners can hear
                // it twice for one edit.
                OnPropertyChanged("StartOfBowlingYearString");
            }
        }

        public bool HasStartOfBowlingDate
        {
            get
            {
                return hasStartOfBowlingDate;
            }

            set
            {
                if (hasStartOfBowlingDate == value)
                {
                    return;
                }

                hasStartOfBowlingDate = value;
                OnPropertyChanged("HasStartOfBowlingDate");
            }
        }

        public DateTime? StartOfBowling
        {
            get
            {
                return startOfBowling;
            }

            set
            {
                if (Nullable.Equals(startOfBowling, value))
                {
                    return;
                }

                startOfBowling = value;
                OnPropertyChanged("StartOfBowling");
            }
        }

        /// <summary>
        /// Compared with ==, so assigning the same list instance again raises no notification;
        /// assign a new instance to make listeners reload.
        /// </summary>
        public SortableBindingList<Tournament> Tournaments
        {
            get
            {
                return tournaments;
            }

            set
            {
                if (tournaments == value)
                {
                    return;
                }

                tournaments = value;
                OnPropertyChanged("Tournaments");
            }
        }

        /// <summary>
        /// The chosen tournament, kept in the field named session; it is not checked against
        /// Tournaments.
        /// </summary>
        public Tournament Tournament
        {
            get
            {
                return session;
            }

            set
            {
                if (session == value)
                {
                    return;
                }

                session = value;
                OnPropertyChanged("Tournament");
            }
        }

        /// <summary>
        /// Held as ready-made text and not computed from Tournaments here, so whoever fills
        /// Tournaments must also set this.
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

        /// <summary>
        /// Only stored and announced; no property in this class reads it.
        /// </summary>
        public bool IsEditable
        {
            get
            {
                return isEditable;
            }

            set
            {
                if (isEditable == value)
                {
                    return;
                }

                isEditable = value;
                OnPropertyChanged("IsEditable");
            }
        }

        public bool ShowHiddenTournaments
        {
            get
            {
                return showHiddenTournaments;
            }

            set
            {
                if (showHiddenTournaments == value)
                {
                    return;
                }

                showHiddenTournaments = value;
                OnPropertyChanged("ShowHiddenTournaments");
            }
        }

        #endregion
    }
}
