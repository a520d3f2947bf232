/*
 * Holds the inputs for a tournament-data import: a location for data files, the file path, and
 * optional local association and tournament ids. Each setter stores its value and calls the
 * inherited OnPropertyChanged under its own name only when the value changes. The ids are long?
 * and start as null, so an id that has not been set reads as null rather than 0.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tools
{
    /// <summary>
    /// ImportTournamentDataViewModel class
    /// </summary>
    public class ImportTournamentDataViewModel : BaseViewModel
    {
        #region Private Properties

        /// <summary>
        /// LocationOfDatafiles property
        /// </summary>
        private string locationOfDatafiles;

        /// <summary>
        /// LocalAssociationId property
        /// </summary>
        private long? localAssociationId;

        /// <summary>
        /// ImportTournamentDataFilePath property
        /// </summary>
        private string importTournamentDataFilePath;

        /// <summary>
        /// TournamentId property
        /// </summary>
        private long? tournamentId;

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
                if (this.locationOfDatafiles != value)
                {
                    this.locationOfDatafiles = value;
                    this.OnPropertyChanged("LocationOfDatafiles");
                }
            }
        }

        /// <summary>
        /// Gets or sets LocalAssociationId property  
        /// </summary>
        public long? LocalAssociationId
        {
            get
            {
                return this.localAssociationId;
            }

            set
            {
                // The comparison is null-aware: null to 12 notifies, 12 to 12 does not, and 12
                // back to null notifies again.
                if (this.localAssociationId != value)
                {
                    this.localAssociationId = value;
                    this.OnPropertyChanged("LocalAssociationId");
                }
            }
        }

        /// <summary>
        /// Gets or sets ImportTournamentDataFilePath property   
        /// </summary>
        public string ImportTournamentDataFilePath
        {
            get
            {
                return this.importTournamentDataFilePath;
            }

            set
            {
                // No path checking happens here; any string is stored, including null or an empty
                // string.
                if (this.importTournamentDataFilePath != value)
                {
                    this.importTournamentDataFilePath = value;
                    this.OnPropertyChanged("ImportTournamentDataFilePath");
                }
            }
        }

        /// <summary>
        /// Gets or sets TournamentId property
        /// </summary>
        public long? TournamentId
        {
            get
            {
                return this.tournamentId;
            }

            set
            {
                // This uses the same null-aware change test as LocalAssociationId. The two ids are
                // stored independently, and nothing here checks that one belongs to the other.
                if (this.tournamentId != value)
                {
                    this.tournamentId = value;
                    this.OnPropertyChanged("TournamentId");
                }
            }
        }

        #endregion
    }
}
