/*
 * Holds one official person's record as bindable properties: each setter stores a new value only
 * when it differs from the current one, then raises a change notification carrying the property's
 * name. The state covers the Id, the association and person links, the name and affiliation, the
 * good-from/through and cosigner date ranges, the election date and the role. No setter checks
 * that one date range fits inside another or that fields agree with each other.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    /// <summary>
    /// Listeners get one notification per real change; assigning the same value again raises
    /// nothing, so code cannot force a refresh that way.
    /// </summary>
    public class OfficialPersonBinding : EntityBase
    {
        private long _id;
        private long? _localAssociationId;
        private long? _personId;
        private string _firstName;
        private string _lastName;
        private string _affiliation;
        /// <summary>
        /// Unlike the other dates this one is not nullable, so an unset record holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _goodFromDate;
        private DateTime? _goodThroughDate;
        private DateTime? _cosignerFromDate;
        private DateTime? _cosignerThroughDate;
        private bool _delegateOfficerRole;
        private DateTime? _electedOnDate;
        private string _role;
        private string _roleCode;

        /// <summary>
        /// Overrides the base Id; since it defaults to 0, assigning 0 to a new object raises no
        /// event.
        /// </summary>
        public override long Id
        {
            get { return _id; }
            set
            {
                if (_id == value) return;

                _id = value;

                // Each name literal must be kept in step with its property by hand; a renamed
                // property would keep announcing its old name.
                OnPropertyChanged("Id");
            }
        }

        public long? LocalAssociationId
        {
            get { return _localAssociationId; }
            set
            {
                // Equals(object, object) boxes the nullable values, so two nulls compare equal and
                // skip the event, while null against 5 raises it.
                if (Equals(_localAssociationId, value)) return;

                _localAssociationId = value;

                OnPropertyChanged("LocalAssociationId");
            }
        }

        public long? PersonId
        {
            get { return _personId; }
            set
            {
                if (Equals(_personId, value)) return;

                _personId = value;

                OnPropertyChanged("PersonId");
            }
        }

        public string FirstName
        {
            get { return _firstName; }
            set
            {
                // string.Equals is ordinal and case-sensitive: "smith" replacing "Smith" raises a
                // change, while null replacing null does not.
                if (string.Equals(_firstName, value)) return;

                _firstName = value;

                OnPropertyChanged("FirstName");
            }
        }

        public string LastName
        {
            get { return _lastName; }
            set
            {
                if (string.Equals(_lastName, value)) return;

                _lastName = value;

                OnPropertyChanged("LastName");
            }
        }

        public string Affiliation
        {
            get { return _affiliation; }
            set
            {
                if (string.Equals(_affiliation, value)) return;

                _affiliation = value;

                OnPropertyChanged("Affiliation");
            }
        }

        public DateTime GoodFromDate
        {
            get { return _goodFromDate; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one just in Kind counts as unchanged and raises nothing.
                if (Equals(_goodFromDate, value)) return;

                _goodFromDate = value;

                OnPropertyChanged("GoodFromDate");
            }
        }

        public DateTime? GoodThroughDate
        {
            get { return _goodThroughDate; }
            set
            {
                if (Equals(_goodThroughDate, value)) return;

                _goodThroughDate = value;

                OnPropertyChanged("GoodThroughDate");
            }
        }

        public DateTime? CosignerFromDate
        {
            get { return _cosignerFromDate; }
            set
            {
                if (Equals(_cosignerFromDate, value)) return;

                _cosignerFromDate = value;

                OnPropertyChanged("CosignerFromDate");
            }
        }

        public DateTime? CosignerThroughDate
        {
            get { return _cosignerThroughDate; }
            set
            {
                if (Equals(_cosignerThroughDate, value)) return;

                _cosignerThroughDate = value;

                OnPropertyChanged("CosignerThroughDate");
            }
        }

        public bool DelegateOfficerRole
        {
            get { return _delegateOfficerRole; }
            set
            {
                if (_delegateOfficerRole == value) return;

                _delegateOfficerRole = value;

                OnPropertyChanged("DelegateOfficerRole");
            }
        }

        public DateTime? ElectedOnDate
        {
            get { return _electedOnDate; }
            set
            {
                if (Equals(_electedOnDate, value)) return;

                _electedOnDate = value;

                OnPropertyChanged("ElectedOnDate");
            }
        }

        public string Role
        {
            get { return _role; }
            set
            {
                if (string.Equals(_role, value)) return;

                _role = value;

                OnPropertyChanged("Role");
            }
        }

        public string RoleCode
        {
            get { return _roleCode; }
            set
            {
                if (string.Equals(_roleCode, value)) return;

                _roleCode = value;

                OnPropertyChanged("RoleCode");
            }
        }
    }
}
