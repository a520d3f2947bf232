/*
 * Holds the editable fields of one association official: two ids, a role with its list of choices,
 * a role-change flag, election and term dates, co-signer dates, and an original copy of each term
 * and co-signer date. Each setter stores its value and calls OnPropertyChanged with its property
 * name only when the value differs from the stored one. Validation comes from attributes: Required
 * on Role, ElectedOn and BeginningOfTerm, LessOrEqualToToday on ElectedOn, and a class-level
 * CustomValidation that calls ValidateEndOfTerm. No property here reads or updates another.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Validation;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    [CustomValidation(typeof(AssociationOfficialDetailViewModel), "ValidateEndOfTerm")]
    public partial class AssociationOfficialDetailViewModel : BaseViewModel
    {
        /// <summary>
        /// Two separate ids that default to 0; setting one never changes the other.
        /// </summary>
        private long officialId;
        public long OfficialId
        {
            get
            {
                return officialId;
            }
            set
            {
                if (officialId == value)
                    return;

                officialId = value;
                OnPropertyChanged("OfficialId");
            }
        }

        private long personId;
        public long PersonId
        {
            get
            {
                return personId;
            }
            set
            {
                if (personId == value)
                    return;

                personId = value;
                OnPropertyChanged("PersonId");
            }
        }

        /// <summary>
        /// Compared by reference; Role is not checked against this list, so Role can hold a code
        /// the list lacks.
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
                    return;

                roles = value;
                OnPropertyChanged("Roles");
            }
        }

        private string role;
        /// <summary>
        /// Required treats null, empty and whitespace as missing, so Role = " " is stored but fails
        /// validation; the same Role value also decides ValidateEndOfTerm.
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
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
        /// Stored only; Role's setter does not consult this flag.
        /// </summary>
        private bool _canChangeRole;
        public bool CanChangeRole
        {
            get
            {
                return _canChangeRole;
            }
            set
            {
                if (_canChangeRole == value)
                    return;

                _canChangeRole = value;
                OnPropertyChanged("CanChangeRole");
            }
        }

        private DateTime? electedOn;
        /// <summary>
        /// A null ElectedOn is stored by the setter but reported by Required.
        /// </summary>
        [LessOrEqualToToday(ErrorMessage = "Must be less than today")]
        [Required(ErrorMessage = "Field is Required")]
        public DateTime? ElectedOn
        {
            get
            {
                return electedOn;
            }
            set
            {
                // Nullable.Equals treats two nulls as equal and null against a date as different;
                // two dates with the same ticks are equal even if their Kind differs, so no change
                // is raised.
                if (Nullable.Equals(electedOn, value))
                    return;

                electedOn = value;
                OnPropertyChanged("ElectedOn");
            }
        }

        private DateTime? beginningOfTerm;
        /// <summary>
        /// Required, but nothing here orders it against ElectedOn or EndOfTerm; a term beginning
        /// before the election date passes these attributes.
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        public DateTime? BeginningOfTerm
        {
            get
            {
                return beginningOfTerm;
            }
            set
            {
                if (Nullable.Equals(beginningOfTerm, value))
                    return;

                beginningOfTerm = value;
                OnPropertyChanged("BeginningOfTerm");
            }
        }

        /// <summary>
        /// Only ever set from outside; no member here copies BeginningOfTerm into it or compares
        /// the two.
        /// </summary>
        private DateTime? _beginningOfTermOriginalDate;
        public DateTime? BeginningOfTermOriginalDate
        {
            get
            {
                return _beginningOfTermOriginalDate;
            }
            set
            {
                if (Nullable.Equals(_beginningOfTermOriginalDate, value))
                    return;

                _beginningOfTermOriginalDate = value;
                OnPropertyChanged("BeginningOfTermOriginalDate");
            }
        }

        private DateTime? endOfTerm;
        /// <summary>
        /// Carries no attribute of its own; the requirement comes from the class-level
        /// ValidateEndOfTerm, so validating this property alone reports nothing even when it is
        /// null.
        /// </summary>
        public DateTime? EndOfTerm
        {
            get
            {
                return endOfTerm;
            }
            set
            {
                if (Nullable.Equals(endOfTerm, value))
                    return;

                endOfTerm = value;
                OnPropertyChanged("EndOfTerm");
            }
        }

        private DateTime? _endOfTermOriginalDate;
        public DateTime? EndOfTermOriginalDate
        {
            get
            {
                return _endOfTermOriginalDate;
            }
            set
            {
                if (Nullable.Equals(_endOfTermOriginalDate, value))
                    return;

                _endOfTermOriginalDate = value;
                OnPropertyChanged("EndOfTermOriginalDate");
            }
        }

        /// <summary>
        /// Co-signer dates have no validation and no ordering check; CoSignerTill may be earlier
        /// than CoSignerFrom.
        /// </summary>
        private DateTime? coSignerFrom;
        public DateTime? CoSignerFrom
        {
            get
            {
                return coSignerFrom;
            }
            set
            {
                if (Nullable.Equals(coSignerFrom, value))
                    return;

                coSignerFrom = value;
                OnPropertyChanged("CoSignerFrom");
            }
        }

        /// <summary>
        /// Like the other original-date properties, stored as given without any link to
        /// CoSignerFrom.
        /// </summary>
        private DateTime? coSignerFromOriginalDate;
        public DateTime? CoSignerFromOriginalDate
        {
            get
            {
                return coSignerFromOriginalDate;
            }
            set
            {
                if (Nullable.Equals(coSignerFromOriginalDate, value))
                    return;

                coSignerFromOriginalDate = value;
                OnPropertyChanged("CoSignerFromOriginalDate");
            }
        }

        private DateTime? coSignerTill;
        public DateTime? CoSignerTill
        {
            get
            {
                return coSignerTill;
            }
            set
            {
                if (Nullable.Equals(coSignerTill, value))
                    return;

                coSignerTill = value;
                OnPropertyChanged("CoSignerTill");
            }
        }

        private DateTime? coSignerTillOriginalDate;
        public DateTime? CoSignerTillOriginalDate
        {
            get
            {
                return coSignerTillOriginalDate;
            }
            set
            {
                if (Nullable.Equals(coSignerTillOriginalDate, value))
                    return;

                coSignerTillOriginalDate = value;
                OnPropertyChanged("CoSignerTillOriginalDate");
            }
        }
    }
}
