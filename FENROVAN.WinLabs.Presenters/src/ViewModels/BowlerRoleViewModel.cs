/*
 * Holds a bowler's roles as a sortable bound list, with the bowler's id and a results-count
 * caption, raising a change notification only when a value really changes.
 */
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities.Roles;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class BowlerRoleViewModel : BaseViewModel
    {
        /// <summary>
        /// The constructor creates no list, so BowlerRoles is null until assigned, and bindings or
        /// loops over it must allow for that.
        /// </summary>
        public BowlerRoleViewModel() { }

        private SortableBindingList<Role> _roles;

        /// <summary>
        /// Backed by _roles; the notification carries the property's name, BowlerRoles, not the
        /// field's.
        /// </summary>
        public SortableBindingList<Role> BowlerRoles
        {
            get
            {
                return _roles;
            }
            set
            {
                if (_roles == value)
                {
                    return;
                }
                _roles = value;
                this.OnPropertyChanged("BowlerRoles");
            }
        }

        private long _bowlerId;
        public long BowlerId
        {
            get
            {
                return _bowlerId;
            }
            set
            {
                if (_bowlerId == value)
                {
                    return;
                }
                _bowlerId = value;
                this.OnPropertyChanged("BowlerId");
            }
        }

        private string _resultsCount;
        public string ResultsCount
        {
            get
            {
                return _resultsCount;
            }
            set
            {
                if (_resultsCount == value)
                {
                    return;
                }
                _resultsCount = value;
                this.OnPropertyChanged("ResultsCount");
            }
        }

    }

}
