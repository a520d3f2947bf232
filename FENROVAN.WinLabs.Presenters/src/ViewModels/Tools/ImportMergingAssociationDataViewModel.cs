namespace FENROVAN.WinLabs.Presenters.ViewModels.Tools
{
    /// <summary>
    /// ImportMergingAssociationDataViewModel class
    /// </summary>
    public class ImportMergingAssociationDataViewModel : BaseViewModel
    {
        #region Private Properties

        /// <summary>
        /// LocationOfDatafiles property
        /// </summary>
        private string locationOfDatafiles;

        /// <summary>
        /// ImportMergingAssociationDataFilePath property
        /// </summary>
        private string importMergingAssociationDataFilePath;

        /// <summary>
        /// MembershipsFlag property
        /// </summary>
        private bool membershipsFlag;

        /// <summary>
        /// AveragesFlag property
        /// </summary>
        private bool averagesFlag;

        /// <summary>
        /// TotalNumberOfLinesInFile property
        /// </summary>
        private long totalNumberOfLinesInFile;

        /// <summary>
        /// CurrentLineNumber property
        /// </summary>
        private long currentLineNumber;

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

            // Reassigning the same folder text raises no event.
            set
            {
                if (this.locationOfDatafiles != value)
                {
                    this.locationOfDatafiles = value;
                    this.OnPropertyChanged("LocationOfDatafiles");
                }
            }
        }

        /// <summary>
        /// Gets or sets ImportMergingAssociationDataFilePath property    
        /// </summary>
        public string ImportMergingAssociationDataFilePath
        {
            get
            {
                return this.importMergingAssociationDataFilePath;
            }

            set
            {
                if (this.importMergingAssociationDataFilePath != value)
                {
                    this.importMergingAssociationDataFilePath = value;
                    this.OnPropertyChanged("ImportMergingAssociationDataFilePath");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether MembershipsFlag property
        /// </summary>
        public bool MembershipsFlag
        {
            get
            {
                return this.membershipsFlag;
            }

            // Only a real toggle raises a notification.
            set
            {
                if (this.membershipsFlag != value)
                {
                    this.membershipsFlag = value;
                    this.OnPropertyChanged("MembershipsFlag");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether AveragesFlag property
        /// </summary>
        public bool AveragesFlag
        {
            get
            {
                return this.averagesFlag;
            }

            // Only a real toggle raises a notification.
            set
            {
                if (this.averagesFlag != value)
                {
                    this.averagesFlag = value;
                    this.OnPropertyChanged("AveragesFlag");
                }
            }
        }

        /// <summary>
        /// Gets or sets TotalNumberOfLinesInFile for read-only purpose
        /// </summary>
        public long TotalNumberOfLinesInFile
        {
            get
            {
                return this.totalNumberOfLinesInFile;
            }

            // The public setter exists so the import can report the line total. The screen only
            // displays it.
            set
            {
                if (this.totalNumberOfLinesInFile != value)
                {
                    this.totalNumberOfLinesInFile = value;
                    this.OnPropertyChanged("TotalNumberOfLinesInFile");
                }
            }
        }

        /// <summary>
        /// Gets or sets CurrentLineNumber for read-only purpose
        /// </summary>
        public long CurrentLineNumber
        {
            get
            {
                return this.currentLineNumber;
            }

            // A notification fires on every new line number, so progress updates once per line.
            // Setting the same number twice does not repeat it.
            set
            {
                if (this.currentLineNumber != value)
                {
                    this.currentLineNumber = value;
                    this.OnPropertyChanged("CurrentLineNumber");
                }
            }
        }

        #endregion
    }
}
