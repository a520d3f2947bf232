/*
 * Row model for association search results that meets IEntity through Id. It carries display
 * fields such as names, type, state and national affiliation alongside the Association object
 * itself. Every setter stores the value and raises PropertyChanged with its own name only when the
 * value differs. Text is compared with string.Equals, numbers with ==, and the Association with
 * !=.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class AssociationSearchDataViewModel : BaseViewModel, IEntity
    {
        /// <summary>
        /// Backed by _id, declared at the end of the class; setting the same Id again raises
        /// nothing.
        /// </summary>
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

        Association _association;
        /// <summary>
        /// Held by reference; the display fields are not read from it here, so the two can drift
        /// apart if only one side is updated.
        /// </summary>
        public Association Association
        {
            get { return _association; }
            set
            {
                if (_association != value)
                {
                    _association = value;
                    OnPropertyChanged("Association");
                }
            }
        }

        string _nationalAffiliation;

        public string NationalAffiliation
        {
            get { return _nationalAffiliation; }
            set
            {
                if (string.Equals(_nationalAffiliation, value))
                {
                    return;
                }
                _nationalAffiliation = value;
                OnPropertyChanged("NationalAffiliation");
            }
        }

        long _localAssociationNo;

        /// <summary>
        /// Starts at the default 0, so setting 0 on a new row raises nothing.
        /// </summary>
        public long LocalAssociationNo
        {
            get { return _localAssociationNo; }
            set
            {
                if (_localAssociationNo == value)
                {
                    return;
                }
                _localAssociationNo = value;
                OnPropertyChanged("LocalAssociationNo");
            }
        }

        string _localAssociationName;

        /// <summary>
        /// LocalAssociationName and the other text fields compare case-sensitively: changing north
        /// to North notifies.
        /// </summary>
        public string LocalAssociationName
        {
            get { return _localAssociationName; }
            set
            {
                if (string.Equals(_localAssociationName, value))
                {
                    return;
                }
                _localAssociationName = value;
                OnPropertyChanged("LocalAssociationName");
            }
        }

        string _associationTypeName;

        public string AssociationTypeName
        {
            get { return _associationTypeName; }
            set
            {
                if (string.Equals(_associationTypeName, value))
                {
                    return;
                }
                _associationTypeName = value;
                OnPropertyChanged("AssociationTypeName");
            }
        }

        string _presidentName;

        public string PresidentName
        {
            get { return _presidentName; }
            set
            {
                if (string.Equals(_presidentName, value))
                {
                    return;
                }
                _presidentName = value;
                OnPropertyChanged("PresidentName");
            }
        }

        string _managerName;

        public string ManagerName
        {
            get { return _managerName; }
            set
            {
                if (string.Equals(_managerName, value))
                {
                    return;
                }
                _managerName = value;
                OnPropertyChanged("ManagerName");
            }
        }

        string _state;

        public string State
        {
            get { return _state; }
            set
            {
                if (string.Equals(_state, value))
                {
                    return;
                }
                _state = value;
                OnPropertyChanged("State");
            }
        }

        /// <summary>
        /// Id's backing field; a new row starts with Id 0.
        /// </summary>
        private long _id;
    }
}
