/*
 * Wraps an officer entity for binding, holding display fields alongside it. Each setter stores the
 * value and raises a change notification only when it differs, with strings compared by ordinal
 * value. Id is not stored here but read and written through the wrapped Officer, so Officer must
 * be set before Id is used.
 */
#region Using Directives

using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class LeagueOfficerViewModel : BaseViewModel, IEntity
    {
        #region fields

        private OBOfficer _officer;
        private string _fullName;
        private string _nationalId;
        private string _roleName;
        private bool _isRoleValid;
        private string _contactInfo;

        #endregion

        #region Properties

        public OBOfficer Officer
        {
            get { return _officer; }
            set
            {
                // This is a reference comparison; assigning a different instance also raises Id,
                // because Id is read from the officer.
                if (_officer == value) return;
                _officer = value;
                OnPropertyChanged("Id");
                OnPropertyChanged("Officer");
            }
        }

        public string FullName
        {
            get { return _fullName; }
            set
            {
                // string.Equals is null-safe, so going from null to null raises nothing.
                if (string.Equals(_fullName, value)) return;
                _fullName = value;
                OnPropertyChanged("FullName");
            }
        }

        public string NationalId
        {
            get { return _nationalId; }
            set
            {
                if (string.Equals(_nationalId, value)) return;
                _nationalId = value;
                OnPropertyChanged("NationalId");
            }
        }

        public string RoleName
        {
            get { return _roleName; }
            set
            {
                if (string.Equals(_roleName, value)) return;
                _roleName = value;
                OnPropertyChanged("RoleName");
            }
        }

        public bool IsRoleValid
        {
            get { return _isRoleValid; }
            set
            {
                if (_isRoleValid == value) return;
                _isRoleValid = value;
                OnPropertyChanged("IsRoleValid");
            }
        }

        public string ContactInfo
        {
            get { return _contactInfo; }
            set
            {
                if (string.Equals(_contactInfo, value)) return;
                _contactInfo = value;
                OnPropertyChanged("ContactInfo");
            }
        }

        #endregion

        public long Id
        {
            // Reads the wrapped officer's Id, so a null Officer makes this throw.
            get { return Officer.Id; }
            set
            {
                // Compares through the getter, so the officer must already be assigned before
                // setting.
                if (Id == value) return;
                Officer.Id = value;
                OnPropertyChanged("Id");
            }
        }
    }
}
