/*
 * Holds the criteria and results of a bowling center search: name, certification number, state and
 * country filters, the lookup lists behind the state and country choices, the centers found, the
 * selected center and a flag for hidden centers. Each setter skips unchanged values and otherwise
 * reports its own property name through OnPropertyChanged. No property reads or updates another,
 * so choosing a Country does not reload States, and replacing Centers does not clear
 * SelectedCenter.
 */
using System;
using System.Collections.Generic;

using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Base;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class CenterSearchViewModel : BaseViewModel, ICountryStateViewModel
    {
        #region Declarations

        /// <summary>
        /// Declared apart from their properties and never initialised, so States, Countries and
        /// Centers read as null, and SelectedCenter as no selection, until a caller assigns them.
        /// </summary>
        private List<SimpleLookup> _states;
        private List<SimpleLookup> _countries;
        private SortableBindingList<Center> _centers;
        private Center _selectedCenter;

        #endregion

        #region Properties

        private string _name;
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // Ordinal comparison is case-sensitive, so changing smith to Smith counts as a
                // change and notifies.
                if (string.Equals(_name, value, StringComparison.Ordinal))
                {
                    return;
                }
                _name = value;
                this.OnPropertyChanged("Name");
            }
        }

        private int? _certificationNumber;
        /// <summary>
        /// Nullable, so an empty filter is null rather than 0; the lifted == makes null to null a
        /// no-op and 0 to null a change.
        /// </summary>
        public int? CertificationNumber
        {
            get
            {
                return _certificationNumber;
            }
            set
            {
                if (_certificationNumber == value)
                {
                    return;
                }
                _certificationNumber = value;
                this.OnPropertyChanged("CertificationNumber");
            }
        }

        private string _state;
        public string State
        {
            get
            {
                return _state;
            }
            set
            {
                // Same ordinal rule as Name; nothing here checks that the value appears in States.
                // The same applies to Country and Countries.
                if (string.Equals(_state, value, StringComparison.Ordinal))
                {
                    return;
                }
                _state = value;
                this.OnPropertyChanged("State");
            }
        }

        private string _country;
        public string Country
        {
            get
            {
                return _country;
            }
            set
            {
                if (string.Equals(_country, value, StringComparison.Ordinal))
                {
                    return;
                }
                _country = value;
                this.OnPropertyChanged("Country");
            }
        }

        public List<SimpleLookup> States
        {
            get
            {
                return _states;
            }
            set
            {
                // Reference comparison: a newly built list with the same entries still notifies,
                // while editing the existing list does not.
                if (_states == value)
                {
                    return;
                }
                _states = value;
                this.OnPropertyChanged("States");
            }
        }

        public List<SimpleLookup> Countries
        {
            get
            {
                return _countries;
            }
            set
            {
                if (_countries == value)
                {
                    return;
                }
                _countries = value;
                this.OnPropertyChanged("Countries");
            }
        }

        public SortableBindingList<Center> Centers
        {
            get
            {
                return _centers;
            }
            set
            {
                if (_centers == value)
                {
                    return;
                }
                _centers = value;
                this.OnPropertyChanged("Centers");
            }
        }

        public Center SelectedCenter
        {
            get
            {
                return _selectedCenter;
            }
            set
            {
                // Reference comparison; nothing clears this when Centers is replaced, so it can
                // still point at a center from an earlier result set.
                if (_selectedCenter == value)
                {
                    return;
                }
                _selectedCenter = value;
                this.OnPropertyChanged("SelectedCenter");
            }
        }

        /// <summary>
        /// Only stored and announced; this class does not filter Centers by it.
        /// </summary>
        private bool _showHiddenCenters;

        public bool ShowHiddenCenters
        {
            get
            {
                return _showHiddenCenters;
            }
            set
            {
                if (_showHiddenCenters == value)
                {
                    return;
                }
                _showHiddenCenters = value;
                this.OnPropertyChanged("ShowHiddenCenters");
            }
        }

        #endregion
    }
}
