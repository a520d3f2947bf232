/*
 * Stores the state of an achievement search screen: a list of AchievementSearchRowModel rows, a
 * selected row, a result-count text, two further text fields and six boolean flags. Each setter
 * writes its backing field and calls OnPropertyChanged with its own property name, but only when
 * the new value differs from the stored one, so repeated identical assignments stay quiet. No
 * property reads or updates another here, so any link between the flags, the text fields and the
 * rows is kept by code outside this class.
 */
using System;
using FENROVAN.WinLABS.Common;
using System.Linq.Expressions;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public partial class AchievementSearchViewModel : BaseViewModel
    {
        private SortableBindingList<AchievementSearchRowModel> achievements;
        /// <summary>
        /// Compared with ==, so re-assigning the same list object raises nothing, and adding or
        /// removing rows in the current list never passes through this setter.
        /// </summary>
        public SortableBindingList<AchievementSearchRowModel> Achievements
        {
            get
            {
                return achievements;
            }
            set
            {
                if (value == achievements)
                    return;

                achievements = value;
                OnPropertyChanged("Achievements");
            }
        }

        /// <summary>
        /// The two ownership flags are separate booleans; nothing here stops both, or neither, from
        /// being true.
        /// </summary>
        private bool _isOwnedByFENROVAN;
        public bool IsOwnedByFENROVAN
        {
            get
            {
                return _isOwnedByFENROVAN;
            }
            set
            {
                if (_isOwnedByFENROVAN == value)
                    return;
                _isOwnedByFENROVAN = value;
                OnPropertyChanged("IsOwnedByFENROVAN");
            }
        }

        private bool _isOwnedbyLocal;
        public bool IsOwnedbyLocal
        {
            get
            {
                return _isOwnedbyLocal;
            }
            set
            {
                if (_isOwnedbyLocal == value)
                    return;
                _isOwnedbyLocal = value;
                OnPropertyChanged("IsOwnedbyLocal");
            }
        }

        /// <summary>
        /// Screen-level flag, distinct from each row's IsCurrentlyAvailable; setting it changes no
        /// row.
        /// </summary>
        private bool _isCurrentlyAvailable;
        public bool IsCurrentlyAvailable
        {
            get
            {
                return _isCurrentlyAvailable;
            }
            set
            {
                if (_isCurrentlyAvailable == value)
                    return;
                _isCurrentlyAvailable = value;
                OnPropertyChanged("IsCurrentlyAvailable");
            }
        }

        private string _name;
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // string.Equals is ordinal and case-sensitive: "abc" to "ABC" raises Name, and
                // null to "" also counts as a change.
                if (string.Equals(_name, value))
                    return;

                _name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// IsAdultAndYouth, IsAdultHidden and IsYouthHidden are stored independently; neither
        /// hidden flag is derived from IsAdultAndYouth here.
        /// </summary>
        private bool _isAdultAndYouth;
        public bool IsAdultAndYouth
        {
            get
            {
                return _isAdultAndYouth;
            }
            set
            {
                if (_isAdultAndYouth == value)
                    return;

                _isAdultAndYouth = value;
                OnPropertyChanged("IsAdultAndYouth");
            }
        }

        private bool _isAdultHidden;
        public bool IsAdultHidden
        {
            get
            {
                return _isAdultHidden;
            }
            set
            {
                if (_isAdultHidden == value)
                    return;

                _isAdultHidden = value;
                OnPropertyChanged("IsAdultHidden");
            }
        }

        private bool _isYouthHidden;
        public bool IsYouthHidden
        {
            get
            {
                return _isYouthHidden;
            }
            set
            {
                if (_isYouthHidden == value)
                    return;

                _isYouthHidden = value;
                OnPropertyChanged("IsYouthHidden");
            }
        }

        private string _nationalCode;
        public string NationalCode
        {
            get
            {
                return _nationalCode;
            }
            set
            {
                if (string.Equals(_nationalCode, value))
                    return;

                _nationalCode = value;
                OnPropertyChanged("NationalCode");
            }
        }

        /// <summary>
        /// Held as text rather than a number, so whatever fills it decides the format; only an
        /// exact string change raises ResultsCount.
        /// </summary>
        private string _resultsCount;
        public string ResultsCount
        {
            get
            {
                return _resultsCount;
            }
            set
            {
                if (string.Equals(_resultsCount, value))
                    return;

                _resultsCount = value;
                OnPropertyChanged("ResultsCount");
            }
        }

        /// <summary>
        /// Compared by reference, and not cleared when Achievements is replaced, so it can still
        /// point at a row from an earlier result list.
        /// </summary>
        private AchievementSearchRowModel _selectedAchievement;
        public AchievementSearchRowModel SelectedAchievement
        {
            get
            {
                return _selectedAchievement;
            }
            set
            {
                if (_selectedAchievement == value)
                    return;

                _selectedAchievement = value;
                OnPropertyChanged("SelectedAchievement");
            }
        }
    }
}
