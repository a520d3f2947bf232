/*
 * Exposes a list of divisions, the chosen division and its id, an event id and an enabled flag for
 * binding, and implements IEntity through Id, which reads and writes SelectedDivisionId.
 */
using System.ComponentModel;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class DivisionViewModel : BaseViewModel, FENROVAN.WinLABS.Entities.IEntity
    {
        BindingHelpers.DivisionWithTypeName _division;
        BindingList<BindingHelpers.DivisionWithTypeName> _listOFDivisions;
        long _eventId;
        bool _isEnabled;
        public DivisionViewModel()
        {
            // Starting with an empty list keeps ListOFDivisions non-null; since the field is still
            // null at this point, the setter stores the list and raises ListOFDivisions during
            // construction.
            this.ListOFDivisions = new BindingList<BindingHelpers.DivisionWithTypeName>();
        }

        public BindingHelpers.DivisionWithTypeName SelectedDivision
        {
            get { return this._division; }
            set
            {
                // This setter assigns without an equality check or an OnPropertyChanged call, and
                // it is not linked to SelectedDivisionId, so setting one leaves the other
                // unchanged.
                this._division = value;
            }
        }
        public long SelectedDivisionId
        {
            get ;
            set;
        }

        public BindingList<BindingHelpers.DivisionWithTypeName> ListOFDivisions
        {
            get
            {
                return _listOFDivisions;
            }
            set
            {
                if (_listOFDivisions == value) return;
                _listOFDivisions = value;
                OnPropertyChanged("ListOFDivisions");
            }
        }

        public long EventId
        {
            get { return _eventId; }
            set
            {
                if (_eventId == value) return;
                _eventId = value;
                OnPropertyChanged("EventId");
            }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (_isEnabled == value) return;
                _isEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }


        public long Id
        {
            get
            {

                return SelectedDivisionId;

            }
            set
            {
                // This compares against the getter, which returns SelectedDivisionId. With that at
                // 5, setting Id = 5 returns early, while Id = 7 stores 7 and raises "Id". Setting
                // SelectedDivisionId directly raises nothing.
                if (Id == value) return;
                this.SelectedDivisionId = value;
                OnPropertyChanged("Id");

            }
        }


    }
}
