/*
 * Bindable model of an association's editable details, plus the lookup lists for its state and
 * country pickers. Each property keeps a private field and raises PropertyChanged, through the
 * inherited OnPropertyChanged with its own name, only when the new value differs, so setting the
 * same value is silent. Strings are compared with string.Equals, which is ordinal and
 * case-sensitive, and null equals only null. The constructor fills both lookup lists with empty
 * lists so they start non-null.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Base;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class AssociationDetailsViewModel : BaseViewModel, IZipCodeViewModel, ICountryStateViewModel
    {
        Association _association;
        /// <summary>
        /// Compared with !=, so assigning the same Association object again stays silent; changes
        /// made inside that object raise nothing here.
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

        string _state;
        /// <summary>
        /// Selected state text, separate from the States list; nothing here checks that it appears
        /// in that list or keeps it in step with Country.
        /// </summary>
        public string State
        {
            get { return _state; }
            set
            {
                // Case-sensitive: changing ny to NY counts as a change and notifies.
                if (string.Equals(_state, value))
                {
                    return;
                }
                _state = value;
                OnPropertyChanged("State");
            }
        }

        string _country;
        public string Country
        {
            get { return _country; }
            set
            {
                if (string.Equals(_country, value))
                {
                    return;
                }
                _country = value;
                OnPropertyChanged("Country");
            }
        }

        List<SimpleLookup> _usStates;
        /// <summary>
        /// Notifies only when a different list object is assigned. Adding or removing items in the
        /// current list raises nothing, because List does not report its own changes.
        /// </summary>
        public List<SimpleLookup> States
        {
            get { return _usStates; }
            set
            {
                if (_usStates != value)
                {
                    _usStates = value;
                    OnPropertyChanged("States");
                }
            }
        }

        List<SimpleLookup> _countries;
        /// <summary>
        /// Same reference rule as States: a bound control sees new items only when a new list is
        /// assigned.
        /// </summary>
        public List<SimpleLookup> Countries
        {
            get { return _countries; }
            set
            {
                if (_countries != value)
                {
                    _countries = value;
                    OnPropertyChanged("Countries");
                }
            }
        }

        bool _foundZipCode;
        /// <summary>
        /// Plain flag with a change check; nothing in this class sets it, so it stays false until a
        /// caller does.
        /// </summary>
        public bool IsZipCodeFound
        {
            get { return _foundZipCode; }
            set
            {
                if (_foundZipCode != value)
                {
                    _foundZipCode = value;
                    OnPropertyChanged("IsZipCodeFound");
                }
            }
        }

        string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                if (string.Equals(_name, value))
                {
                    return;
                }
                // The field is assigned before notifying, so handlers that read Name see the new
                // value.
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        string _address1;
        public string Address1
        {
            get { return _address1; }
            set
            {
                if (string.Equals(_address1, value))
                {
                    return;
                }
                _address1 = value;
                OnPropertyChanged("Address1");
            }
        }

        string _address2;
        public string Address2
        {
            get { return _address2; }
            set
            {
                if (string.Equals(_address2, value))
                {
                    return;
                }
                _address2 = value;
                OnPropertyChanged("Address2");
            }
        }

        string _zipCode;
        /// <summary>
        /// Stored as text, so leading zeros such as 02134 are kept; IsZipCodeFound is not updated
        /// here when this changes.
        /// </summary>
        public string ZipCode
        {
            get { return _zipCode; }
            set
            {
                if (string.Equals(_zipCode, value))
                {
                    return;
                }
                _zipCode = value;
                OnPropertyChanged("ZipCode");
            }
        }

        string _city;
        public string City
        {
            get { return _city; }
            set
            {
                if (string.Equals(_city, value))
                {
                    return;
                }
                _city = value;
                OnPropertyChanged("City");
            }
        }

        string _number;
        /// <summary>
        /// Text, unlike FENROVANAssociationNo, which is an int?; the two are not linked here.
        /// </summary>
        public string Number
        {
            get { return _number; }
            set
            {
                if (string.Equals(_number, value))
                {
                    return;
                }
                _number = value;
                OnPropertyChanged("Number");
            }
        }

        string _president;
        public string President
        {
            get { return _president; }
            set
            {
                if (string.Equals(_president, value))
                {
                    return;
                }
                _president = value;
                OnPropertyChanged("President");
            }
        }

        string _manager;
        public string Manager
        {
            get { return _manager; }
            set
            {
                if (string.Equals(_manager, value))
                {
                    return;
                }
                _manager = value;
                OnPropertyChanged("Manager");
            }
        }

        string _phone;
        /// <summary>
        /// Phone, Fax and Email are kept exactly as typed, with no format check in this class.
        /// </summary>
        public string Phone
        {
            get { return _phone; }
            set
            {
                if (string.Equals(_phone, value))
                {
                    return;
                }
                _phone = value;
                OnPropertyChanged("Phone");
            }
        }

        string _fax;
        public string Fax
        {
            get { return _fax; }
            set
            {
                if (string.Equals(_fax, value))
                {
                    return;
                }
                _fax = value;
                OnPropertyChanged("Fax");
            }
        }

        string _email;
        public string Email
        {
            get { return _email; }
            set
            {
                if (string.Equals(_email, value))
                {
                    return;
                }
                _email = value;
                OnPropertyChanged("Email");
            }
        }

        string _affiliatedState;
        /// <summary>
        /// Free text, not tied to the States lookup list or to State.
        /// </summary>
        public string AffiliatedState
        {
            get { return _affiliatedState; }
            set
            {
                if (string.Equals(_affiliatedState, value))
                {
                    return;
                }
                _affiliatedState = value;
                OnPropertyChanged("AffiliatedState");
            }
        }

        int? _associationNo;
        /// <summary>
        /// Nullable number: null and 0 count as different values, so clearing 0 to null notifies,
        /// while null to null does not.
        /// </summary>
        public int? FENROVANAssociationNo
        {
            get { return _associationNo; }
            set
            {
                if (_associationNo == value)
                {
                    return;
                }
                _associationNo = value;
                OnPropertyChanged("FENROVANAssociationNo");
            }
        }

        string _associationType;
        public string AssociationType
        {
            get { return _associationType; }
            set
            {
                if (string.Equals(_associationType, value))
                {
                    return;
                }
                _associationType = value;
                OnPropertyChanged("AssociationType");
            }
        }

        string _affiliateAssociation;
        public string AffiliateAssociation
        {
            get { return _affiliateAssociation; }
            set
            {
                if (string.Equals(_affiliateAssociation, value))
                {
                    return;
                }
                _affiliateAssociation = value;
                OnPropertyChanged("AffiliateAssociation");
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

        string _prefix;
        public string Prefix
        {
            get { return _prefix; }
            set
            {
                if (string.Equals(_prefix, value))
                {
                    return;
                }
                _prefix = value;
                OnPropertyChanged("Prefix");
            }
        }

        string _status;
        public string Status
        {
            get { return _status; }
            set
            {
                if (string.Equals(_status, value))
                {
                    return;
                }
                _status = value;
                OnPropertyChanged("Status");
            }
        }

        string _website;
        /// <summary>
        /// Every setter here follows the same skip-if-equal pattern. A new field should copy it and
        /// pass its own property name to OnPropertyChanged, or bindings will miss updates.
        /// </summary>
        public string Website
        {
            get { return _website; }
            set
            {
                if (string.Equals(_website, value))
                {
                    return;
                }
                _website = value;
                OnPropertyChanged("Website");
            }
        }

        public AssociationDetailsViewModel()
        {
            // Setting through the properties rather than the fields raises PropertyChanged for
            // States and Countries.
            States = new List<SimpleLookup>();
            Countries = new List<SimpleLookup>();
        }
    }
}
