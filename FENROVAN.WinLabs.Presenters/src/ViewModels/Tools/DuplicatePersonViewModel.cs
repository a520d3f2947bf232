/*
 * Holds an editable, bindable copy of a person's details next to a reference to an original
 * Person: ids, name parts, address, phones, email, birth date, gender and membership. Each setter
 * returns early when the value is unchanged and otherwise stores it and calls OnPropertyChanged
 * with the property's name. Nothing here copies data between OriginalPerson and the other fields;
 * they are set one by one from outside. The class also implements INamedSource explicitly, mapping
 * MiddleInit onto InitialName and Lineage onto NamePrefix. Those pairs share one field each, so a
 * change from either side raises both property names.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tools
{
    /// <summary>
    /// INamedSource is implemented explicitly, so MiddleInit and Lineage are reached only through
    /// an INamedSource reference, and both resolve to properties declared below.
    /// </summary>
    public class DuplicatePersonViewModel : BaseViewModel, INamedSource
    {
        #region Local Variables

        /// <summary>
        /// Only OriginalPerson reads or writes this field; the person fields below are stored apart
        /// from it and do not follow it.
        /// </summary>
        private Person _originalPerson;
        private long _id;
        private string _nationalId;
        private string _ssn;
        private string _lastName;
        private string _firstName;
        private string _initialName;
        private string _namePrefix;
        private string _address1;
        private string _address2;
        private string _city;
        private string _country;
        private string _state;
        private string _zip;
        private string _eveningPhone;
        private string _dayPhone;
        private string _email;
        /// <summary>
        /// Null means no birth date is set.
        /// </summary>
        private DateTime? _birthDay;
        private string _gender;
        private string _membership;

        #endregion

        #region Public Properties

        public Person OriginalPerson
        {
            get
            {
                return _originalPerson;
            }
            set
            {
                // Reference check: assigning a different Person instance with identical data
                // raises a change, while reassigning the same instance raises nothing even if its
                // contents were modified.
                if (ReferenceEquals(_originalPerson, value)) return;
                _originalPerson = value;
                OnPropertyChanged("OriginalPerson");
            }
        }

        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        public string NationalId
        {
            get
            {
                return _nationalId;
            }
            set
            {
                // Ordinal comparison is case-sensitive and culture-free, so changing "abc" to
                // "ABC" raises a change. The static String.Equals treats two nulls as equal, so
                // setting null over null stays silent. The other string setters compare the same
                // way.
                if (String.Equals(_nationalId, value, StringComparison.Ordinal)) 
                    return;
                _nationalId = value;
                OnPropertyChanged("NationalId");
            }
        }

        public string Ssn
        {
            get
            {
                return _ssn;
            }
            set
            {
                if (String.Equals(_ssn, value, StringComparison.Ordinal)) 
                    return;
                _ssn = value;
                OnPropertyChanged("Ssn");
            }
        }

        public string LastName
        {
            get
            {
                return _lastName;
            }
            set
            {
                if (String.Equals(_lastName, value, StringComparison.Ordinal)) 
                    return;
                _lastName = value;
                OnPropertyChanged("LastName");
            }
        }

        public string FirstName
        {
            get
            {
                return _firstName;
            }
            set
            {
                if (String.Equals(_firstName, value, StringComparison.Ordinal)) 
                    return;
                _firstName = value;
                OnPropertyChanged("FirstName");
            }
        }

        public string InitialName
        {
            get
            {
                return _initialName;
            }
            set
            {
                if (String.Equals(_initialName, value, StringComparison.Ordinal)) return;
                _initialName = value;
                // This is the qualified name of the explicit INamedSource.MiddleInit member, so a
                // listener bound through the interface also learns of an edit made through
                // InitialName.
                OnPropertyChanged("FENROVAN.WinLABS.Entities.INamedSource.MiddleInit");
                OnPropertyChanged("InitialName");
            }
        }

        public string NamePrefix
        {
            get
            {
                return _namePrefix;
            }
            set
            {
                if (String.Equals(_namePrefix, value, StringComparison.Ordinal)) 
                    return;
                _namePrefix = value;
                // Same pairing as InitialName: Lineage is the interface's view of NamePrefix, so
                // both names are raised.
                OnPropertyChanged("FENROVAN.WinLABS.Entities.INamedSource.Lineage");
                OnPropertyChanged("NamePrefix");
            }
        }

        public string Address1
        {
            get
            {
                return _address1;
            }
            set
            {
                if (String.Equals(_address1, value, StringComparison.Ordinal)) 
                    return;
                _address1 = value;
                OnPropertyChanged("Address1");
            }
        }

        public string Address2
        {
            get
            {
                return _address2;
            }
            set
            {
                if (String.Equals(_address2, value, StringComparison.Ordinal)) 
                    return;
                _address2 = value;
                OnPropertyChanged("Address2");
            }
        }

        public string City
        {
            get
            {
                return _city;
            }
            set
            {
                if (String.Equals(_city, value, StringComparison.Ordinal)) 
                    return;
                _city = value;
                OnPropertyChanged("City");
            }
        }

        public string Country {
            get
            {
                return _country;
            }
            set
            {
                if (String.Equals(_country, value, StringComparison.Ordinal)) 
                    return;
                _country = value;
                OnPropertyChanged("Country");
            }
        }

        public string State
        {
            get
            {
                return _state;
            }
            set
            {
                if (String.Equals(_state, value, StringComparison.Ordinal)) 
                    return;
                _state = value;
                OnPropertyChanged("State");
            }
        }

        public string Zip
        {
            get
            {
                return _zip;
            }
            set
            {
                if (String.Equals(_zip, value, StringComparison.Ordinal)) 
                    return;
                _zip = value;
                OnPropertyChanged("Zip");
            }
        }

        public string EveningPhone
        {
            get
            {
                return _eveningPhone;
            }
            set
            {
                if (String.Equals(_eveningPhone, value, StringComparison.Ordinal)) 
                    return;
                _eveningPhone = value;
                OnPropertyChanged("EveningPhone");
            }
        }

        public string DayPhone
        {
            get
            {
                return _dayPhone;
            }
            set
            {
                if (String.Equals(_dayPhone, value, StringComparison.Ordinal)) 
                    return;
                _dayPhone = value;
                OnPropertyChanged("DayPhone");
            }
        }

        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                if (String.Equals(_email, value, StringComparison.Ordinal)) 
                    return;
                _email = value;
                OnPropertyChanged("Email");
            }
        }

        public DateTime? BirthDay
        {
            get
            {
                return _birthDay;
            }
            set
            {
                // Nullable.Equals treats two nulls as equal and otherwise compares the DateTime
                // values, which ignore Kind. A birth date that differs only in time of day still
                // counts as a change.
                if (Nullable.Equals(_birthDay, value)) return;
                _birthDay = value;
                OnPropertyChanged("BirthDay");
            }
        }

        public string Gender
        {
            get
            {
                return _gender;
            }
            set
            {
                if (String.Equals(_gender, value, StringComparison.Ordinal)) 
                    return;
                _gender = value;
                OnPropertyChanged("Gender");
            }
        }

        public string Membership
        {
            get
            {
                return _membership;
            }
            set
            {
                if (String.Equals(_membership, value, StringComparison.Ordinal)) 
                    return;
                _membership = value;
                OnPropertyChanged("Membership");
            }
        }

        #endregion

        #region INamedSource Explicit Members

        /// <summary>
        /// Stores nothing of its own; reads and writes go through InitialName and its _initialName
        /// field.
        /// </summary>
        string INamedSource.MiddleInit
        {
            get
            {
                return InitialName;
            }
            set
            {
                // Compares against the interface getter, which is InitialName, so an equal value
                // returns without any notification.
                if (String.Equals(((INamedSource)this).MiddleInit, value, StringComparison.Ordinal)) 
                    return;
                // The InitialName setter raises both InitialName and the qualified name. The next
                // line then raises the qualified name once more.
                InitialName = value;
                OnPropertyChanged("FENROVAN.WinLABS.Entities.INamedSource.MiddleInit");
            }
        }

        /// <summary>
        /// Maps Lineage to NamePrefix just as MiddleInit maps to InitialName, with the same early
        /// return and the same chain of notifications.
        /// </summary>
        string INamedSource.Lineage
        {
            get
            {
                return NamePrefix;
            }
            set
            {
                if (String.Equals(((INamedSource)this).Lineage, value, StringComparison.Ordinal)) 
                    return;
                NamePrefix = value;
                OnPropertyChanged("FENROVAN.WinLABS.Entities.INamedSource.Lineage");
            }
        }

        #endregion
    }
}
