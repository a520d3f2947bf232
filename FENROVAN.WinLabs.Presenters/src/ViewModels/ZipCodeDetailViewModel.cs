/*
 * Bindable state for editing one zip code: id, code, city, state, area code and country, plus
 * state and country lookup lists. Setters raise a change notification only when the value differs,
 * comparing strings ordinally and lists by reference. DataAnnotations attributes declare the
 * limits an attribute-based validator can enforce. There is no constructor, so States and
 * Countries start null until assigned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLabs.Presenters.ViewModels.Base;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class ZipCodeDetailViewModel : BaseViewModel, ICountryStateViewModel
    {
        private long _id;
        private string _code;
        private string _city;
        private string _state;
        private string _areaCode;
        private string _country;
        private List<SimpleLookup> _states;
        private List<SimpleLookup> _countries;

        /// <summary>
        /// The message's {1} and {2} are filled with the range bounds, which here span the whole
        /// long range.
        /// </summary>
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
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

        /// <summary>
        /// Required and at most 10 characters; {1} formats as the maximum, giving "Description Max
        /// Length is 10", and Required with default settings also rejects empty or whitespace-only
        /// text.
        /// </summary>
        [StringLength(10, ErrorMessage = "Description Max Length is {1}"), Required(ErrorMessage = "Field is Required")]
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
        /// Required with the default message and limited to 20 characters.
        /// </summary>
        [Required]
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
        /// State and AreaCode carry no validation attributes.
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

        public string AreaCode
        {
            get { return _areaCode; }
            set
            {
                if (string.Equals(_areaCode, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _areaCode = value;
                OnPropertyChanged("AreaCode");
            }
        }

        /// <summary>
        /// Required; whitespace-only text fails like null.
        /// </summary>
        [Required]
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
        /// Nothing initializes this list, so it is null until assigned.
        /// </summary>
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
    }
}
