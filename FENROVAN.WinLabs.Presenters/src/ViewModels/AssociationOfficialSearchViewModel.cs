/*
 * Stores the state of an association official search screen: the Officials result list and its
 * selected entry, two delegate limits, a show-current flag, name and affiliation text, validity
 * and co-signer date ranges, an election date, and a role with its list of choices. Each setter
 * writes its backing field and calls OnPropertyChanged with its property name only when the new
 * value differs. No property reads or adjusts another, and limits, date ranges and the role are
 * not checked against each other here.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public partial class AssociationOfficialSearchViewModel : BaseViewModel
    {
        /// <summary>
        /// Compared with ==; re-assigning the same list object raises nothing, and row edits inside
        /// the list never pass through this setter.
        /// </summary>
        private SortableBindingList<OfficialPersonBinding> officials;
        public SortableBindingList<OfficialPersonBinding> Officials
        {
            get
            {
                return officials;
            }
            set
            {
                if (officials == value)
                    return;
                officials = value;
                OnPropertyChanged("Officials");
            }
        }

        /// <summary>
        /// Not cleared when Officials is replaced, so it can still hold an entry from an earlier
        /// list.
        /// </summary>
        private OfficialPersonBinding selectedOfficial;
        public OfficialPersonBinding SelectedOfficial
        {
            get
            {
                return selectedOfficial;
            }
            set
            {
                if (selectedOfficial == value)
                    return;

                selectedOfficial = value;
                OnPropertyChanged("SelectedOfficial");
            }
        }

        /// <summary>
        /// MaxDelegates and AdjustedMax are independent shorts from -32768 to 32767; nothing here
        /// keeps AdjustedMax at or below MaxDelegates or non-negative, and an int value must be
        /// cast to short before assignment.
        /// </summary>
        private short maxDelegates;
        public short MaxDelegates
        {
            get
            {
                return maxDelegates;
            }
            set
            {
                if (maxDelegates == value)
                    return;

                maxDelegates = value;
                OnPropertyChanged("MaxDelegates");
            }
        }

        private short adjustedMax;
        public short AdjustedMax
        {
            get
            {
                return adjustedMax;
            }
            set
            {
                if (adjustedMax == value)
                    return;

                adjustedMax = value;
                OnPropertyChanged("AdjustedMax");
            }
        }

        /// <summary>
        /// Stored as given; setting it does not filter Officials here.
        /// </summary>
        private bool showCurrentAvailableOfficials;
        public bool ShowCurrentAvailableOfficials
        {
            get
            {
                return showCurrentAvailableOfficials;
            }
            set
            {
                if (showCurrentAvailableOfficials == value)
                    return;

                showCurrentAvailableOfficials = value;
                OnPropertyChanged("ShowCurrentAvailableOfficials");
            }
        }

        /// <summary>
        /// FirstName, LastName and Affiliation use an ordinal, case-sensitive compare, so changing
        /// "ann" to "Ann" raises FirstName, and null to "" also counts as a change.
        /// </summary>
        private string firstName;
        public string FirstName
        {
            get
            {
                return firstName;
            }
            set
            {
                if (string.Equals(firstName, value))
                    return;

                firstName = value;
                OnPropertyChanged("FirstName");
            }
        }

        private string lastName;
        public string LastName
        {
            get
            {
                return lastName;
            }
            set
            {
                if (string.Equals(lastName, value))
                    return;

                lastName = value;
                OnPropertyChanged("LastName");
            }
        }

        private string affiliation;
        public string Affiliation
        {
            get
            {
                return affiliation;
            }
            set
            {
                if (string.Equals(affiliation, value))
                    return;

                affiliation = value;
                OnPropertyChanged("Affiliation");
            }
        }

        /// <summary>
        /// Two nulls are equal, null against a date differs, and equal ticks count as equal
        /// whatever the Kind. GoodFromDate is not checked against GoodThroughDate, so a range that
        /// ends before it starts is stored as is.
        /// </summary>
        private DateTime? goodFromDate;
        public DateTime? GoodFromDate
        {
            get
            {
                return goodFromDate;
            }
            set
            {
                if (Nullable.Equals(goodFromDate, value))
                    return;

                goodFromDate = value;
                OnPropertyChanged("GoodFromDate");
            }
        }


        private DateTime? goodThroughDate;
        public DateTime? GoodThroughDate
        {
            get
            {
                return goodThroughDate;
            }
            set
            {
                if (Nullable.Equals(goodThroughDate, value))
                    return;

                goodThroughDate = value;
                OnPropertyChanged("GoodThroughDate");
            }
        }

        /// <summary>
        /// Named CosignerFromDate and CosignerThroughDate, unlike CoSignerFrom and CoSignerTill on
        /// the detail view model, so copying between the two types by property name will not match
        /// them.
        /// </summary>
        private DateTime? cosignerFromDate;
        public DateTime? CosignerFromDate
        {
            get
            {
                return cosignerFromDate;
            }
            set
            {
                if (Nullable.Equals(cosignerFromDate, value))
                    return;

                cosignerFromDate = value;
                OnPropertyChanged("CosignerFromDate");
            }
        }

        private DateTime? cosignerThroughDate;
        public DateTime? CosignerThroughDate
        {
            get
            {
                return cosignerThroughDate;
            }
            set
            {
                if (Nullable.Equals(cosignerThroughDate, value))
                    return;

                cosignerThroughDate = value;
                OnPropertyChanged("CosignerThroughDate");
            }
        }

        /// <summary>
        /// Plain flag, not derived from Role or Roles here.
        /// </summary>
        private bool _delegateOfficerRole;
        public bool DelegateOfficerRole
        {
            get
            {
                return _delegateOfficerRole;
            }
            set
            {
                if (_delegateOfficerRole == value)
                    return;

                _delegateOfficerRole = value;
                OnPropertyChanged("DelegateOfficerRole");
            }
        }

        /// <summary>
        /// Unlike ElectedOn on the detail view model, carries no Required or date attribute, so an
        /// empty or future date passes any attribute validation of this object.
        /// </summary>
        private DateTime? _electedOnDate;
        public DateTime? ElectedOnDate
        {
            get
            {
                return _electedOnDate;
            }
            set
            {
                if (Nullable.Equals(_electedOnDate, value))
                    return;

                _electedOnDate = value;
                OnPropertyChanged("ElectedOnDate");
            }
        }

        /// <summary>
        /// Not checked against Roles; any string, null included, is stored.
        /// </summary>
        private string role;
        public string Role
        {
            get
            {
                return role;
            }
            set
            {
                if (string.Equals(role, value))
                    return;

                role = value;
                OnPropertyChanged("Role");
            }
        }

        /// <summary>
        /// Compared by reference, so a new List instance raises Roles even with the same entries,
        /// while edits inside the current list do not.
        /// </summary>
        private List<SimpleLookup> roles;
        public List<SimpleLookup> Roles
        {
            get
            {
                return roles;
            }
            set
            {
                if (value == roles)
                {
                    return;
                }
                roles = value;
                OnPropertyChanged("Roles");
            }
        }
    }
}
