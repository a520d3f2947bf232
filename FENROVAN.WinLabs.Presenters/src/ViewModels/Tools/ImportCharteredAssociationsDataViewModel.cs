/*
 * Holds the state of an import of chartered associations: where the data files are, which file to
 * read, how many associations the file holds and which line is current. The two counters are long
 * fields that start at 0. Like the paths, they notify through the inherited OnPropertyChanged only
 * when a new value differs, so assigning the same count twice raises a single notification. Every
 * property has a public setter, and none of them checks its value against the others.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tools
{
    /// <summary>
    /// ImportCharteredAssociationsDataViewModel class
    /// </summary>
    public class ImportCharteredAssociationsDataViewModel : BaseViewModel
    {
        #region Private Properties

        /// <summary>
        /// LocationOfDatafiles property
        /// </summary>
        private string locationOfDatafiles;

        /// <summary>
        /// ImportCharteredAssociationsDataFilePath property
        /// </summary>
        private string importCharteredAssociationsDataFilePath;

        /// <summary>
        /// NumberOfCharteredAssociationsInFile property
        /// </summary>
        private long numberOfCharteredAssociationsInFile;

        /// <summary>
        /// CurrentImportFileLineNumber property
        /// </summary>
        private long currentImportFileLineNumber;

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
                // Null and empty paths differ under string !=, so replacing a null path with an
                // empty string still notifies.
                if (this.locationOfDatafiles != value)
                {
                    this.locationOfDatafiles = value;
                    this.OnPropertyChanged("LocationOfDatafiles");
                }
            }
        }

        /// <summary>
        /// Gets or sets ImportCharteredAssociationsDataFilePath property     
        /// </summary>
        public string ImportCharteredAssociationsDataFilePath
        {
            get
            {
                return this.importCharteredAssociationsDataFilePath;
            }

            set
            {
                if (this.importCharteredAssociationsDataFilePath != value)
                {
                    this.importCharteredAssociationsDataFilePath = value;
                    this.OnPropertyChanged("ImportCharteredAssociationsDataFilePath");
                }
            }
        }

        /// <summary>
        /// Gets or sets NumberOfCharteredAssociationsInFile for read-only purpose
        /// </summary>
        public long NumberOfCharteredAssociationsInFile
        {
            get
            {
                return this.numberOfCharteredAssociationsInFile;
            }

            set
            {
                // The field starts at 0, so setting 0 on a new instance raises nothing. Setting
                // 250 then raises one notification, and setting 250 again raises none.
                if (this.numberOfCharteredAssociationsInFile != value)
                {
                    this.numberOfCharteredAssociationsInFile = value;
                    this.OnPropertyChanged("NumberOfCharteredAssociationsInFile");
                }
            }
        }

        /// <summary>
        /// Gets or sets CurrentImportFileLineNumber for read-only purpose
        /// </summary>
        public long CurrentImportFileLineNumber
        {
            get
            {
                return this.currentImportFileLineNumber;
            }

            set
            {
                // Nothing here ties this value to NumberOfCharteredAssociationsInFile: negative
                // values and values above that count are stored as given.
                if (this.currentImportFileLineNumber != value)
                {
                    this.currentImportFileLineNumber = value;
                    this.OnPropertyChanged("CurrentImportFileLineNumber");
                }
            }
        }

        #endregion
    }
}
