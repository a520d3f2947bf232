/*
 * Holds the settings and working state of a league import as bindable properties: file locations,
 * the target league and center, option flags, the field layout and delimiter, officer ids, and a
 * queue of ImportLeagueHelper items. Every property follows one pattern: the setter compares the
 * new value with its backing field, returns at once when they match, and otherwise stores the
 * value and calls OnPropertyChanged with the property's name as a string literal. The class runs
 * no import logic itself; it only stores values and reports when they change.
 */
#region

using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.ImportLeagues;

#endregion

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tools
{
    /// <summary>
    /// OnPropertyChanged comes from BaseViewModel, and each name passed to it is a hand-written
    /// literal, so renaming a property means changing its matching string too, or listeners will be
    /// told about a name that no longer exists.
    /// </summary>
    public class ImportLeagueViewModel : BaseViewModel
    {
        /// <summary>
        /// Paths and locations are plain strings with no validation here; null, empty or
        /// nonexistent paths are stored exactly as given.
        /// </summary>
        private string _locationOfDatafiles;
        /// <summary>
        /// The nullable ids use null to mean "not set"; because null == 0 is false for long?, a
        /// change from unset to 0 still counts as a change and notifies.
        /// </summary>
        private long? _localAssociationId;
        private string _locationOfImportSpecificationFile;
        private string _importLeagueDataFilePath;
        private long? _leagueId;
        private string _leagueName;
        private int? _leagueSanctionNumber;
        private League _league;
        private long? _centerId;
        private string _centerName;

        /// <summary>
        /// The four option flags start false and the data file length starts at 0 until a caller
        /// assigns them.
        /// </summary>
        private LeagueImportTypes _leagueImportType;
        private string _headerImportNote;
        /// <summary>
        /// The date values are kept as text; nothing here parses or checks their format, so any
        /// string is accepted, including one that is not a date.
        /// </summary>
        private string _headerImportDate;
        private bool _addPeopleAsNew;
        private bool _importMemberships;
        private bool _importAverages;
        private bool _updatePeople;
        /// <summary>
        /// The list and queue fields are held by reference, and their setters compare with ==,
        /// which for List&lt;T&gt; and Queue&lt;T&gt; is reference identity, not content.
        /// </summary>
        private List<ImportField> _importFields;
        /// <summary>
        /// The delimiter is a string, not a char, so an empty or multi-character delimiter is
        /// accepted as is.
        /// </summary>
        private string _delimiter;
        private List<string> _leagueOfficerIdList;
        private long _importLeagueDataFileLength;
        private string _dateAveragesComputed;

        private Queue<ImportLeagueHelper> _importLeagueHelperQueue;

        public string LocationOfDatafiles
        {
            get { return _locationOfDatafiles; }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "C:\Data" to "c:\data" stores
                // the value and notifies; two nulls compare equal and return early, while null to
                // "" counts as a change.
                if (string.Equals(_locationOfDatafiles, value, System.StringComparison.Ordinal)) return;
                _locationOfDatafiles = value;
                OnPropertyChanged("LocationOfDatafiles");
            }
        }
        public long? LocalAssociationId
        {
            get { return _localAssociationId; }
            set
            {
                // Lifted == on long?: two nulls are equal, null and 0 are not, so going from unset
                // to 0 stores the value and notifies.
                if (_localAssociationId == value) return;
                _localAssociationId = value;
                OnPropertyChanged("LocalAssociationId");
            }
        }
        public string LocationOfImportSpecificationFile
        {
            get { return _locationOfImportSpecificationFile; }
            set
            {
                if (string.Equals(_locationOfImportSpecificationFile, value, System.StringComparison.Ordinal)) return;
                _locationOfImportSpecificationFile = value;
                OnPropertyChanged("LocationOfImportSpecificationFile");
            }
        }
        public string ImportLeagueDataFilePath
        {
            get { return _importLeagueDataFilePath; }
            set
            {
                if (string.Equals(_importLeagueDataFilePath, value, System.StringComparison.Ordinal)) return;
                _importLeagueDataFilePath = value;
                OnPropertyChanged("ImportLeagueDataFilePath");
            }
        }
        public long? LeagueId
        {
            get { return _leagueId; }
            set
            {
                if (_leagueId == value) return;
                _leagueId = value;
                OnPropertyChanged("LeagueId");
            }
        }
        public string LeagueName
        {
            get { return _leagueName; }
            set
            {
                if (string.Equals(_leagueName, value, System.StringComparison.Ordinal)) return;
                _leagueName = value;
                OnPropertyChanged("LeagueName");
            }
        }
        public int? LeagueSanctionNumber
        {
            get { return _leagueSanctionNumber; }
            set
            {
                if (_leagueSanctionNumber == value) return;
                _leagueSanctionNumber = value;
                OnPropertyChanged("LeagueSanctionNumber");
            }
        }
        public League League
        {
            get { return _league; }
            set
            {
                if (_league == value) return;
                _league = value;
                OnPropertyChanged("League");
            }
        }
        public long? CenterId
        {
            get { return _centerId; }
            set
            {
                if (_centerId == value) return;
                _centerId = value;
                OnPropertyChanged("CenterId");
            }
        }
        public string CenterName
        {
            get { return _centerName; }
            set
            {
                if (string.Equals(_centerName, value, System.StringComparison.Ordinal)) return;
                _centerName = value;
                OnPropertyChanged("CenterName");
            }
        }

        public LeagueImportTypes LeagueImportType
        {
            get { return _leagueImportType; }
            set
            {
                if (_leagueImportType == value) return;
                _leagueImportType = value;
                OnPropertyChanged("LeagueImportType");
            }
        }
        public string HeaderImportNote
        {
            get { return _headerImportNote; }
            set
            {
                if (string.Equals(_headerImportNote, value, System.StringComparison.Ordinal)) return;
                _headerImportNote = value;
                OnPropertyChanged("HeaderImportNote");
            }
        }
        public string HeaderImportDate
        {
            get { return _headerImportDate; }
            set
            {
                if (string.Equals(_headerImportDate, value, System.StringComparison.Ordinal)) return;
                _headerImportDate = value;
                OnPropertyChanged("HeaderImportDate");
            }
        }
        public bool AddPeopleAsNew
        {
            get { return _addPeopleAsNew; }
            set
            {
                if (_addPeopleAsNew == value) return;
                _addPeopleAsNew = value;
                OnPropertyChanged("AddPeopleAsNew");
            }
        }
        public bool ImportMemberships
        {
            get { return _importMemberships; }
            set
            {
                if (_importMemberships == value) return;
                _importMemberships = value;
                OnPropertyChanged("ImportMemberships");
            }
        }
        public bool ImportAverages
        {
            get { return _importAverages; }
            set
            {
                if (_importAverages == value) return;
                _importAverages = value;
                OnPropertyChanged("ImportAverages");
            }
        }
        public bool UpdatePeople
        {
            get { return _updatePeople; }
            set
            {
                if (_updatePeople == value) return;
                _updatePeople = value;
                OnPropertyChanged("UpdatePeople");
            }
        }
        public List<ImportField> ImportFields
        {
            get { return _importFields; }
            set
            {
                // Only assigning a different list instance notifies; adding, removing or editing
                // items in the current list does not go through this setter, and assigning the
                // same list again returns early.
                if (_importFields == value) return;
                _importFields = value;
                OnPropertyChanged("ImportFields");
            }
        }
        public string Delimiter
        {
            get { return _delimiter; }
            set
            {
                if (string.Equals(_delimiter, value, System.StringComparison.Ordinal)) return;
                _delimiter = value;
                OnPropertyChanged("Delimiter");
            }
        }
        public List<string> LeagueOfficerIdList
        {
            get { return _leagueOfficerIdList; }
            set
            {
                // Same rule as ImportFields: edits made in place to the officer id list are not
                // reported, only replacing the list instance is.
                if (_leagueOfficerIdList == value) return;
                _leagueOfficerIdList = value;
                OnPropertyChanged("LeagueOfficerIdList");
            }
        }
        public long ImportLeagueDataFileLength
        {
            get { return _importLeagueDataFileLength; }
            set
            {
                // The length is not nullable, so "no file" and a zero-length file both read as 0;
                // setting 0 on a fresh instance returns early without notifying.
                if (_importLeagueDataFileLength == value) return;
                _importLeagueDataFileLength = value;
                OnPropertyChanged("ImportLeagueDataFileLength");
            }
        }
        public string DateAveragesComputed
        {
            get { return _dateAveragesComputed; }
            set
            {
                if (string.Equals(_dateAveragesComputed, value, System.StringComparison.Ordinal)) return;
                _dateAveragesComputed = value;
                OnPropertyChanged("DateAveragesComputed");
            }
        }

        public Queue<ImportLeagueHelper> ImportLeagueHelperQueue
        {
            get { return _importLeagueHelperQueue; }
            set
            {
                // Enqueueing or dequeueing helpers does not pass through this setter, so
                // ImportLeagueHelperQueue is raised only when a different queue instance is
                // swapped in.
                if (_importLeagueHelperQueue == value) return;
                _importLeagueHelperQueue = value;
                OnPropertyChanged("ImportLeagueHelperQueue");
            }
        }
    }
}
