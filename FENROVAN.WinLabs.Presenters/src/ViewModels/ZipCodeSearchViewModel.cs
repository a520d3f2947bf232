/*
 * Bindable search criteria and results for the zip code list. Code, city, state and country are
 * the criteria; ZipCodes holds matching rows and ResultsCount the prepared count text. Setters
 * notify only when a value changes, by ordinal string comparison or list reference. The
 * constructor creates empty lookup and result lists so bindings start on empty lists.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Base;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class ZipCodeSearchViewModel : BaseViewModel, ICountryStateViewModel
    {
        private List<SimpleLookup> _states;
        private List<SimpleLookup> _countries;
        private string _code;
        private string _city;
        private string _state;
        private string _country;
        private SortableBindingList<ZipCode> _zipCodes;
        private string _resultsCount;

        /// <summary>
        /// ZipCodeSearchPresenter later replaces ZipCodes through the setter on each search,
        /// raising "ZipCodes" whenever a different instance arrives.
        /// </summary>
        public ZipCodeSearchViewModel()
        {
            States = new List<SimpleLookup>();
            Countries = new List<SimpleLookup>();
            ZipCodes = new SortableBindingList<ZipCode>();
        }

        public List<SimpleLookup> States
        {
            get { return _states; }
            set
            {
                if (_states == value)
                {
                    return;
                }
                _states = value;
                OnPropertyChanged("States");
            }
        }

        public List<SimpleLookup> Countries
        {
            get { return _countries; }
            set
            {
                if (_countries == value)
                {
                    return;
                }
                _countries = value;
                OnPropertyChanged("Countries");
            }
        }
        /// <summary>
        /// At most 10 characters but not Required, so a blank code passes validation as a
        /// criterion.
        /// </summary>
        [StringLength(10, ErrorMessage = "Description Max Length is {1}")]
        public string Code
        {
            get { return _code; }
            set
            {
                if (string.Equals(_code, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _code = value;
                OnPropertyChanged("Code");
            }
        }
        /// <summary>
        /// Limited to 20 characters; ZipCodeSearchPresenter's search filters by Code, State and
        /// Country only.
        /// </summary>
        [StringLength(20, ErrorMessage = "Description Max Length is {1}")]
        public string City
        {
            get { return _city; }
            set
            {
                if (string.Equals(_city, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _city = value;
                OnPropertyChanged("City");
            }
        }

        /// <summary>
        /// State and Country have no attributes, so any string or null is accepted.
        /// </summary>
        public string State
        {
            get { return _state; }
            set
            {
                if (string.Equals(_state, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _state = value;
                OnPropertyChanged("State");
            }
        }

        public string Country
        {
            get { return _country; }
            set
            {
                if (string.Equals(_country, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _country = value;
                OnPropertyChanged("Country");
            }
        }

        /// <summary>
        /// Replacing the list raises one "ZipCodes" notification; filling the current instance does
        /// not pass through this setter.
        /// </summary>
        public SortableBindingList<ZipCode> ZipCodes
        {
            get { return _zipCodes; }
            set
            {
                if (_zipCodes == value)
                {
                    return;
                }
                _zipCodes = value;
                OnPropertyChanged("ZipCodes");
            }
        }

        /// <summary>
        /// Holds the builder's text made from "Zip Code" and the row count, stored unchanged.
        /// </summary>
        public string ResultsCount
        {
            get { return _resultsCount; }
            set
            {
                if (string.Equals(_resultsCount, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _resultsCount = value;
                OnPropertyChanged("ResultsCount");
            }
        }
    }
}
