/*
 * Holds the values the tournament data export screen binds to: a folder for data files, tournament
 * and local association ids, an export file path and a tournament name. Each setter compares the
 * new value with the stored one and returns early when they match, so OnPropertyChanged runs only
 * on a real change, with the property's own name as its argument.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tools
{
    public class ExportTournamentDataViewModel : BaseViewModel
    {
        private string _locationOfDataFiles;
        private long? _tournamentId;
        private long? _localAssociationId;
        private string _exportTournamentDataFilePath;
        private string _tournamentName;

        public string LocationOfDatafiles
        {
            get { return _locationOfDataFiles; }

            set
            {
                // The static string.Equals compares ordinally and accepts null on either side, so
                // null to null returns early while "" after null counts as a change.
                if(string.Equals(_locationOfDataFiles, value))
                    return;
                _locationOfDataFiles= value;
                OnPropertyChanged("LocationOfDatafiles");
            }
        }

        public long? TournamentId
        {
            get { return _tournamentId; }
            set
            {
                // Nullable Equals treats two nulls as equal, so resetting an id that is already
                // null raises nothing, while moving from null to 5 notifies.
                if (_tournamentId.Equals(value)) 
                    return;
                _tournamentId = value;
                OnPropertyChanged("TournamentId");
            }
        }
        public long? LocalAssociationId
        {
            get { return _localAssociationId; }
            set
            {
                if(_localAssociationId.Equals(value))
                    return;
                _localAssociationId = value;
                OnPropertyChanged("LocalAssociationId");
            }
        }

        public string ExportTournamentDataFilePath
        {
            get { return _exportTournamentDataFilePath; }
            set
            {
                if(string.Equals(_exportTournamentDataFilePath, value))
                    return;
                _exportTournamentDataFilePath = value;
                OnPropertyChanged("ExportTournamentDataFilePath");
            }
        }

        public string TournamentName
        {
            get { return _tournamentName; }
            set
            {
                if (string.Equals(_tournamentName, value))
                    return;
                _tournamentName = value;
                OnPropertyChanged("TournamentName");
            }
        }
    }
}
