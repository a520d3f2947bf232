/*
 * Holds the two paths an export tool works with: a location for data files and the file path for
 * the exported data. Each setter stores a new value and calls the inherited OnPropertyChanged with
 * the property name, but only when the text differs. The two properties are independent and carry
 * no validation attributes, so any string is accepted, including null.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tools
{
    /// <summary>
    /// ExportMergingAssociationDataViewModel class
    /// </summary>
    public class ExportMergingAssociationDataViewModel : BaseViewModel
    {
        #region Private Properties

        /// <summary>
        /// LocationOfDatafiles property
        /// </summary>
        private string locationOfDatafiles;

        /// <summary>
        /// ExportTournamentDataFilePath property
        /// </summary>
        private string exportTournamentDataFilePath;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets LocationOfDatafiles property  
        /// </summary>
        public string LocationOfDatafiles
        {
            get
            {
                return this.locationOfDatafiles;
            }

            set
            {
                // The comparison is ordinal, so changing only the letter case of a path, such as
                // C:\Data to c:\data, counts as a change and notifies.
                if (this.locationOfDatafiles != value)
                {
                    this.locationOfDatafiles = value;
                    this.OnPropertyChanged("LocationOfDatafiles");
                }
            }
        }

        /// <summary>
        /// Gets or sets ExportTournamentDataFilePath property
        /// </summary>
        public string ExportTournamentDataFilePath
        {
            get
            {
                return this.exportTournamentDataFilePath;
            }

            set
            {
                if (this.exportTournamentDataFilePath != value)
                {
                    this.exportTournamentDataFilePath = value;
                    this.OnPropertyChanged("ExportTournamentDataFilePath");
                }
            }
        }

        #endregion
    }
}
