/*
 * Holds the inputs of a delete-averages tool: an average year, a date, and the season to delete,
 * picked from the Seasons lookup list. AverageYear and Seasons raise OnPropertyChanged on change,
 * while DateAfterDelete and SeasonToDelete only store their values.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tools
{
    public class DeleteAveragesViewModel : BaseViewModel
    {
        private string _AverageYear;
        private DateTime? _DateAfterDelete;
        private ReadOnlyCollection<SimpleLookup> _Seasons;
        private string _SeasonToDelete;

        public string AverageYear
        {
            get { return _AverageYear; }
            set
            {
                if (string.Equals(_AverageYear, value))
                {
                    return;
                }
                _AverageYear = value;
                OnPropertyChanged("AverageYear");
            }
        }

        /// <summary>
        /// Gets or sets the date after delete.
        /// </summary>
        /// <value>The date after delete.</value>
        public DateTime? DateAfterDelete
        {
            get
            {
                return _DateAfterDelete;
            }
            set
            {
                if (_DateAfterDelete == value)     
                {
                    return;
                }
                // Stores the value without raising a notification, so a bound control sees a
                // change made from code only when it rereads the property.
                _DateAfterDelete = value;
            }
        }

        /// <summary>
        /// With default settings, RequiredAttribute fails for a null, empty or whitespace-only
        /// string when a DataAnnotations validator checks this property, and reports "Field is
        /// Required".
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        public string SeasonToDelete
        {
            get { return _SeasonToDelete; }
            set
            {
                if (string.Equals(_SeasonToDelete, value))
                {
                    return;
                }
                _SeasonToDelete = value;
            }
        }

        /// <summary>
        /// Gets or sets the seasons.
        /// </summary>
        /// <value>The seasons.</value>
        public ReadOnlyCollection<SimpleLookup> Seasons
        {
            get { return _Seasons; }
            set
            {
                // Reference comparison: a new collection instance raises "Seasons" even when it
                // holds the same items.
                if (_Seasons == value)
                {
                    return;
                }
                _Seasons = value;
                OnPropertyChanged("Seasons");
            }
        }
    }
}
