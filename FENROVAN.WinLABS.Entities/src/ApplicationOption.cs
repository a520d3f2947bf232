/*
 * Holds application-wide settings as one change-tracked entity. Each property setter passes the
 * property name, the old value and the new value to TrackChange from DatabaseEntity, then stores
 * the new value, then raises OnPropertyChangedWithoutTrack with the same name. The read-only
 * folder properties and GetLocationFileNumber all derive from LocationOfDataFiles, so that
 * property must be set before they are used. Data-annotation attributes on the properties declare
 * the validation rules that validators read: required strings, numeric ranges, string lengths and
 * the foreign key to OBSession.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.IO;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Overrides the Id declared by DatabaseEntity and supplies the remaining settings as plain
    /// tracked properties; no other logic runs in the setters.
    /// </summary>
    public class ApplicationOption : DatabaseEntity, IEntity
    {
        #region Fields (25) 

        /// <summary>
        /// In this class each backing field is assigned only inside its own property setter, so
        /// every write goes through TrackChange and the change notification.
        /// </summary>
        private long _id;
        private string _locationOfDataFiles;
        private string _connectionString;
        private DateTime? _lastDatabaseChangeDate;
        private string _lastBackupFileName;
        private DateTime? _lastCommunication;
        private string _lastManualBackupDirectory;
        private long? _lastTournamentId;
        private long? _lastTransmittalBatchNo;
        private DateTime? _lastTransmittalDate;
        private short? _transmittalOption;
        private bool _addAllAsNew;
        private bool _importAverages;
        private bool _importMemberships;
        private bool _updatePeople;
        private string _productionFTPServer;
        private string _testFTPServer;
        private float? _searchAfterSecondsPassed;
        private DateTime? _lastBowlerAchievementDateBowled;
        private string _setupFTPUserId;
        private string _setupFTPPassword;
        private bool _hasCreatedWinLABS12TransmittalFile;
        private bool _hasSentWinLABS12TransmittalFile;
        private string _testSupportEmail;
        private string _productionSupportEmail;
        

        #endregion Fields 
        #region Properties (28) 

        /// <summary>
        /// The path is rebuilt on every read, and no change notification is raised for it, so
        /// bindings only see a new value after LocationOfDataFiles itself changes. For example, a
        /// location of D:\Labs\17 gives D:\Labs\17\Backups. Path.Combine throws
        /// ArgumentNullException while LocationOfDataFiles is null.
        /// </summary>
        public string BackupFolder
        {
            get
            {
                return Path.Combine(LocationOfDataFiles, "Backups");
            }
        }

        /// <summary>
        /// Built the same way as BackupFolder, with the subfolder name Inbox under
        /// LocationOfDataFiles.
        /// </summary>
        public string InBoxFolder
        {
            get
            {
                return Path.Combine(LocationOfDataFiles, "Inbox");
            }
        }

        /// <summary>
        /// Built the same way as BackupFolder, with the subfolder name Outbox under
        /// LocationOfDataFiles.
        /// </summary>
        public string OutBoxFolder
        {
            get
            {
                return Path.Combine(LocationOfDataFiles, "Outbox");
            }
        }

        /// <summary>
        /// Reads a number from the last segment of the data location, not from a file. It returns
        /// null when the directory does not exist or when its name is not an integer.
        /// </summary>
        public int? GetLocationFileNumber()
        {
            // Directory.Exists returns false for a null, empty or missing path, so those cases
            // fall through to null without throwing.
            if (Directory.Exists(LocationOfDataFiles))
            {
                DirectoryInfo di = new DirectoryInfo(LocationOfDataFiles);

                int locationNumber;
                // For example, a data location ending in \0042 parses to 42. A folder named Data
                // fails the parse and gives null.
                if(int.TryParse(di.Name, out locationNumber))
                {
                    return locationNumber;
                }
            }
            return null;
        }

        /// <summary>
        /// The bounds are the type's own limits, so every value passes this range check; the
        /// attribute only documents the range and formats the message with {1} and {2}.
        /// </summary>
        [RangeAttribute(long.MinValue, long.MaxValue, ErrorMessage="Please enter a value between {1} and {2}")]
        public override long Id
        {
            get
            {
                return _id;
            }
            // The order of steps matters here: TrackChange runs before the field is overwritten,
            // so it receives the previous value. Swapping the two lines would pass the new value
            // as both the old and the new value.
            set
            {               
                TrackChange("Id", _id, value);

                _id = value;
                // The notification is raised even when the new value equals the old one, because
                // no equality check is made first.
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        /// <summary>
        /// RequiredAttribute rejects null, empty and whitespace-only strings, so the folder
        /// properties and GetLocationFileNumber should not see a blank value once validation has
        /// passed.
        /// </summary>
        [RequiredAttribute(ErrorMessage = "Field is Required")]
        public string LocationOfDataFiles
        {
            get
            {
                return _locationOfDataFiles;
            }
            set
            {               
                TrackChange("LocationOfDataFiles", _locationOfDataFiles, value);

                _locationOfDataFiles = value;
                OnPropertyChangedWithoutTrack("LocationOfDataFiles");
            }
        }

        [RequiredAttribute(ErrorMessage = "Field is Required")]
        public string ConnectionString
        {
            get
            {
                return _connectionString;
            }
            set
            {               
                TrackChange("ConnectionString", _connectionString, value);

                _connectionString = value;
                OnPropertyChangedWithoutTrack("ConnectionString");
            }
        }

        [SQLDate(true)]
        public DateTime? LastDatabaseChangeDate
        {
            get
            {
                return _lastDatabaseChangeDate;
            }
            set
            {               
                TrackChange("LastDatabaseChangeDate", _lastDatabaseChangeDate, value);

                _lastDatabaseChangeDate = value;
                OnPropertyChangedWithoutTrack("LastDatabaseChangeDate");
            }
        }

        /// <summary>
        /// As a Required string, validation fails until a backup file name has been recorded, even
        /// though the field starts out null.
        /// </summary>
        [RequiredAttribute(ErrorMessage = "Field is Required")]
        public string LastBackupFileName
        {
            get
            {
                return _lastBackupFileName;
            }
            set
            {               
                TrackChange("LastBackupFileName", _lastBackupFileName, value);

                _lastBackupFileName = value;
                OnPropertyChangedWithoutTrack("LastBackupFileName");
            }
        }

        [SQLDate(true)]
        public DateTime? LastCommunication
        {
            get
            {
                return _lastCommunication;
            }
            set
            {               
                TrackChange("LastCommunication", _lastCommunication, value);

                _lastCommunication = value;
                OnPropertyChangedWithoutTrack("LastCommunication");
            }
        }

        [RequiredAttribute(ErrorMessage = "Field is Required")]
        public string LastManualBackupDirectory
        {
            get
            {
                return _lastManualBackupDirectory;
            }
            set
            {               
                TrackChange("LastManualBackupDirectory", _lastManualBackupDirectory, value);

                _lastManualBackupDirectory = value;
                OnPropertyChangedWithoutTrack("LastManualBackupDirectory");
            }
        }

        /// <summary>
        /// The range check accepts every non-null long, and RangeAttribute treats null as valid.
        /// The ForeignKey attribute records this column as a nullable reference from
        /// ApplicationOption.LastTournamentId to OBSession.Id, which matches the long? type.
        /// </summary>
        [RangeAttribute(long.MinValue, long.MaxValue, ErrorMessage="Please enter a value between {1} and {2}")]
        [ForeignKey("ApplicationOption$ApplicationOptionsTournament", "ApplicationOption", "LastTournamentId", "OBSession", "Id", true)]
        public long? LastTournamentId
        {
            get
            {
                return _lastTournamentId;
            }
            set
            {               
                TrackChange("LastTournamentId", _lastTournamentId, value);

                _lastTournamentId = value;
                OnPropertyChangedWithoutTrack("LastTournamentId");
            }
        }

        [RangeAttribute(long.MinValue, long.MaxValue, ErrorMessage="Please enter a value between {1} and {2}")]
        public long? LastTransmittalBatchNo
        {
            get
            {
                return _lastTransmittalBatchNo;
            }
            set
            {               
                TrackChange("LastTransmittalBatchNo", _lastTransmittalBatchNo, value);

                _lastTransmittalBatchNo = value;
                OnPropertyChangedWithoutTrack("LastTransmittalBatchNo");
            }
        }

        [SQLDate(true)]
        public DateTime? LastTransmittalDate
        {
            get
            {
                return _lastTransmittalDate;
            }
            set
            {               
                TrackChange("LastTransmittalDate", _lastTransmittalDate, value);

                _lastTransmittalDate = value;
                OnPropertyChangedWithoutTrack("LastTransmittalDate");
            }
        }

        /// <summary>
        /// Uses the full short range, so every stored value passes; only null skips the check
        /// entirely.
        /// </summary>
        [RangeAttribute(short.MinValue, short.MaxValue, ErrorMessage="Please enter a value between {1} and {2}")]
        public short? TransmittalOption
        {
            get
            {
                return _transmittalOption;
            }
            set
            {               
                TrackChange("TransmittalOption", _transmittalOption, value);

                _transmittalOption = value;
                OnPropertyChangedWithoutTrack("TransmittalOption");
            }
        }

        /// <summary>
        /// The four boolean options below have no validation attributes and default to false until
        /// they are set.
        /// </summary>
        public bool AddAllAsNew
        {
            get
            {
                return _addAllAsNew;
            }
            set
            {               
                TrackChange("AddAllAsNew", _addAllAsNew, value);

                _addAllAsNew = value;
                OnPropertyChangedWithoutTrack("AddAllAsNew");
            }
        }

        public bool ImportAverages
        {
            get
            {
                return _importAverages;
            }
            set
            {               
                TrackChange("ImportAverages", _importAverages, value);

                _importAverages = value;
                OnPropertyChangedWithoutTrack("ImportAverages");
            }
        }

        public bool ImportMemberships
        {
            get
            {
                return _importMemberships;
            }
            set
            {               
                TrackChange("ImportMemberships", _importMemberships, value);

                _importMemberships = value;
                OnPropertyChangedWithoutTrack("ImportMemberships");
            }
        }

        public bool UpdatePeople
        {
            get
            {
                return _updatePeople;
            }
            set
            {               
                TrackChange("UpdatePeople", _updatePeople, value);

                _updatePeople = value;
                OnPropertyChangedWithoutTrack("UpdatePeople");
            }
        }

        /// <summary>
        /// Both the production and the test FTP server names are required, so validation fails if
        /// either one is blank.
        /// </summary>
        [RequiredAttribute(ErrorMessage = "Field is Required")]
        public string ProductionFTPServer
        {
            get
            {
                return _productionFTPServer;
            }
            set
            {               
                TrackChange("ProductionFTPServer", _productionFTPServer, value);

                _productionFTPServer = value;
                OnPropertyChangedWithoutTrack("ProductionFTPServer");
            }
        }

        [RequiredAttribute(ErrorMessage = "Field is Required")]
        public string TestFTPServer
        {
            get
            {
                return _testFTPServer;
            }
            set
            {               
                TrackChange("TestFTPServer", _testFTPServer, value);

                _testFTPServer = value;
                OnPropertyChangedWithoutTrack("TestFTPServer");
            }
        }

        /// <summary>
        /// The range spans every finite float, so the check limits nothing beyond the type itself.
        /// Null passes the check.
        /// </summary>
        [RangeAttribute(float.MinValue, float.MaxValue, ErrorMessage="Please enter a value between {1} and {2}")]
        public float? SearchAfterSecondsPassed
        {
            get
            {
                return _searchAfterSecondsPassed;
            }
            set
            {               
                TrackChange("SearchAfterSecondsPassed", _searchAfterSecondsPassed, value);

                _searchAfterSecondsPassed = value;
                OnPropertyChangedWithoutTrack("SearchAfterSecondsPassed");
            }
        }

        [SQLDate(true)]
        public DateTime? LastBowlerAchievementDateBowled
        {
            get
            {
                return _lastBowlerAchievementDateBowled;
            }
            set
            {               
                TrackChange("LastBowlerAchievementDateBowled", _lastBowlerAchievementDateBowled, value);

                _lastBowlerAchievementDateBowled = value;
                OnPropertyChangedWithoutTrack("LastBowlerAchievementDateBowled");
            }
        }

        /// <summary>
        /// StringLengthAttribute treats null as valid, so an unset user id passes validation; only
        /// values longer than 50 characters fail.
        /// </summary>
        [StringLengthAttribute(50, ErrorMessage="Max Length is 50")]
        public string SetupFTPUserId
        {
            get
            {
                return _setupFTPUserId;
            }
            set
            {               
                TrackChange("SetupFTPUserId", _setupFTPUserId, value);

                _setupFTPUserId = value;
                OnPropertyChangedWithoutTrack("SetupFTPUserId");
            }
        }

        /// <summary>
        /// Has the same 50-character limit and null handling as SetupFTPUserId. The value is stored
        /// and tracked as an ordinary string.
        /// </summary>
        [StringLengthAttribute(50, ErrorMessage="Max Length is 50")]
        public string SetupFTPPassword
        {
            get
            {
                return _setupFTPPassword;
            }
            set
            {               
                TrackChange("SetupFTPPassword", _setupFTPPassword, value);

                _setupFTPPassword = value;
                OnPropertyChangedWithoutTrack("SetupFTPPassword");
            }
        }

        public bool HasCreatedWinLABS12TransmittalFile
        {
            get
            {
                return _hasCreatedWinLABS12TransmittalFile;
            }
            set
            {               
                TrackChange("HasCreatedWinLABS12TransmittalFile", _hasCreatedWinLABS12TransmittalFile, value);

                _hasCreatedWinLABS12TransmittalFile = value;
                OnPropertyChangedWithoutTrack("HasCreatedWinLABS12TransmittalFile");
            }
        }

        public bool HasSentWinLABS12TransmittalFile
        {
            get
            {
                return _hasSentWinLABS12TransmittalFile;
            }
            set
            {               
                TrackChange("HasSentWinLABS12TransmittalFile", _hasSentWinLABS12TransmittalFile, value);

                _hasSentWinLABS12TransmittalFile = value;
                OnPropertyChangedWithoutTrack("HasSentWinLABS12TransmittalFile");
            }
        }

        /// <summary>
        /// Both support email addresses are required, but only their presence is checked; their
        /// format is not validated.
        /// </summary>
        [RequiredAttribute(ErrorMessage = "Field is Required")]
        public string TestSupportEmail
        {
            get
            {
                return _testSupportEmail;
            }
            set
            {               
                TrackChange("TestSupportEmail", _testSupportEmail, value);

                _testSupportEmail = value;
                OnPropertyChangedWithoutTrack("TestSupportEmail");
            }
        }

        [RequiredAttribute(ErrorMessage = "Field is Required")]
        public string ProductionSupportEmail
        {
            get
            {
                return _productionSupportEmail;
            }
            set
            {               
                TrackChange("ProductionSupportEmail", _productionSupportEmail, value);

                _productionSupportEmail = value;
                OnPropertyChangedWithoutTrack("ProductionSupportEmail");
            }
        }
        #endregion Properties 


    }
}
