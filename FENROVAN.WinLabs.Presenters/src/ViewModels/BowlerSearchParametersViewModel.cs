/*
 * Holds the bowler search inputs as bindable properties: names, national id, the Primary and
 * Secondary values, email, an active flag, league and center choices with their lookup lists, and
 * two flags for enabling those choices. Each setter stores the value and raises PropertyChanged
 * under the property's own name, but skips both when the value is equal. Clone copies every
 * readable and writable property into a new BowlerSearchViewModel through reflection, so the copy
 * starts with the same criteria.
 */
using FENROVAN.WinLABS.Business;
using System;
using System.Collections.Generic;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    /// <summary>
    /// Search criteria for the bowler search. Every setter raises PropertyChanged only when the
    /// value really changes, which avoids needless rebinding.
    /// </summary>
    public class BowlerSearchParametersViewModel : BaseViewModel
    {
        /// <summary>
        /// The string fields start null. String.Equals treats two nulls as equal, so assigning null
        /// to a new instance raises nothing, but assigning "" does raise, because an empty string
        /// differs from null.
        /// </summary>
        private string _lastName;
        private string _firstName;
        private string _nationalId;
        private string _primary;
        private string _secondary;
        private string _email;
        private bool _isActive;
        /// <summary>
        /// Both lookup lists stay null until a list is assigned, so readers of AvailableLeagues or
        /// Centers must allow for null.
        /// </summary>
        private List<SimpleLookup> _availableLeagues;
        private long _leagueId;
        private List<SimpleLookup> _centers;
        private long _centerId;
        /// <summary>
        /// Both selection flags start false on a new instance.
        /// </summary>
        private bool _isCenterSelectionEnabled;
        private bool _isLeagueSelectionEnabled;

        public string LastName
        {
            get { return _lastName; }
            set
            {
                // Strings are compared ordinally, so a change of letter case counts as a change
                // and raises the event.
                if (String.Equals(_lastName, value, StringComparison.Ordinal))
                {
                    return;
                }
                _lastName = value;
                // The name is a plain string that the compiler does not check, so it has to be
                // changed together with the property name.
                OnPropertyChanged("LastName");
            }
        }

        public string FirstName
        {
            get { return _firstName; }
            set
            {
                if (String.Equals(_firstName, value, StringComparison.Ordinal))
                {
                    return;
                }
                _firstName = value;
                OnPropertyChanged("FirstName");
            }
        }


        public string NationalId
        {
            get { return _nationalId; }
            set
            {
                if (String.Equals(_nationalId, value, StringComparison.Ordinal))
                {
                    return;
                }
                _nationalId = value;
                OnPropertyChanged("NationalId");
            }
        }

        public string Primary
        {
            get { return _primary; }
            set
            {
                if (String.Equals(_primary, value, StringComparison.Ordinal))
                {
                    return;
                }
                _primary = value;
                OnPropertyChanged("Primary");
            }
        }

        public string Secondary
        {
            get { return _secondary; }
            set
            {
                if (String.Equals(_secondary, value, StringComparison.Ordinal))
                {
                    return;
                }
                _secondary = value;
                OnPropertyChanged("Secondary");
            }
        }

        public string Email
        {
            get { return _email; }
            set
            {
                if (String.Equals(_email, value, StringComparison.Ordinal))
                {
                    return;
                }
                _email = value;
                OnPropertyChanged("Email");
            }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                // Value types are compared with ==, so, for example, setting IsActive to false on
                // a new instance raises no event.
                if (_isActive == value)
                {
                    return;
                }
                _isActive = value;
                OnPropertyChanged("IsActive");
            }
        }

        public List<SimpleLookup> AvailableLeagues
        {
            get { return _availableLeagues; }
            set
            {
                // Lists are compared by reference. Changing the items of the same list raises no
                // notification, so a new list has to be assigned.
                if (_availableLeagues == value)
                {
                    return;
                }
                _availableLeagues = value;
                OnPropertyChanged("AvailableLeagues");
            }
        }

        /// <summary>
        /// A LeagueId or CenterId of zero is what a new instance starts with.
        /// </summary>
        public long LeagueId
        {
            get { return _leagueId; }
            set
            {
                // On a new instance, setting LeagueId to 0 returns here without an event, while
                // setting it to 5 raises one.
                if (_leagueId == value)
                {
                    return;
                }
                _leagueId = value;
                OnPropertyChanged("LeagueId");
            }
        }

        public List<SimpleLookup> Centers
        {
            get { return _centers; }
            set
            {
                if (_centers == value)
                {
                    return;
                }
                _centers = value;
                OnPropertyChanged("Centers");
            }
        }

        public long CenterId
        {
            get { return _centerId; }
            set
            {
                if (_centerId == value)
                {
                    return;
                }
                _centerId = value;
                OnPropertyChanged("CenterId");
            }
        }

        public bool IsCenterSelectionEnabled
        {
            get { return _isCenterSelectionEnabled; }
            set
            {
                if (_isCenterSelectionEnabled == value)
                {
                    return;
                }
                _isCenterSelectionEnabled = value;
                OnPropertyChanged("IsCenterSelectionEnabled");
            }
        }

        public bool IsLeagueSelectionEnabled
        {
            get { return _isLeagueSelectionEnabled; }
            set
            {
                if (_isLeagueSelectionEnabled == value)
                {
                    return;
                }
                _isLeagueSelectionEnabled = value;
                OnPropertyChanged("IsLeagueSelectionEnabled");
            }
        }

        /// <summary>
        /// A new search model with the same search parameters, for another screen that runs the
        /// same search; its results are its own.
        /// </summary>
        public BowlerSearchViewModel Clone()
        {
            var clone = new BowlerSearchViewModel();
            // GetProperties returns the public properties of this type, so a property added later
            // is copied without changes here.
            foreach (var property in typeof(BowlerSearchParametersViewModel).GetProperties())
            {
                // Properties that lack a getter or a setter are skipped, since the value could not
                // be both read and written.
                if (property.CanRead && property.CanWrite)
                {
                    // SetValue runs the clone's setter, so for each copied value that differs from
                    // the default, the clone raises PropertyChanged. Lists are copied by
                    // reference, so the clone and the original share the same AvailableLeagues and
                    // Centers instances, and changing items in one list shows in both.
                    property.SetValue(clone, property.GetValue(this, null), null);
                }
            }
            return clone;
        }
    }
}
