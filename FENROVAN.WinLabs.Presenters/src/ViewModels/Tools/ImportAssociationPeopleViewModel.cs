/*
 * Holds the options and progress of an association people import. These are a data folder and file
 * path, two flags for removing duplicate bowlers before or after the import, the file's total line
 * count with the current line, and an optional local association id. Every setter skips an
 * unchanged value and calls OnPropertyChanged, so a view can follow progress as CurrentLineNumber
 * moves. Nothing here reads the files, checks the paths or ties the counters together.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tools
{
    public class ImportAssociationPeopleViewModel : BaseViewModel
    {
        #region Local Properties

        private string _locationOfDatafiles;
        private string _importAssociationPeopleDataFilePath;
        /// <summary>
        /// The two flags are independent, so both, either or neither may be true.
        /// </summary>
        private bool _removeDuplicateBowlerBeforeImport;
        private bool _removeDuplicateBowlerAfterImport;
        /// <summary>
        /// Neither counter is checked against the other, so CurrentLineNumber may exceed the total.
        /// The total stays 0 until set, so any ratio a view derives, such as 250 of 1000 giving
        /// 25%, has to handle a total of 0.
        /// </summary>
        private long _totalNumberOfLinesInFile;
        private long _currentLineNumber;
        private long? _localAssociationId;

        #endregion

        #region Public Properties

        public string LocationOfDatafiles
        {
            get
            {
                return _locationOfDatafiles;
            }
            set
            {
                // Two-argument string.Equals is ordinal and case-sensitive, so the same path typed
                // with different letter case counts as a change.
                if (string.Equals(_locationOfDatafiles, value)) return;
                _locationOfDatafiles = value;
                OnPropertyChanged("LocationOfDatafiles");
            }
        }

        public string ImportAssociationPeopleDataFilePath
        {
            get
            {
                return _importAssociationPeopleDataFilePath;
            }
            set
            {
                if (string.Equals(_importAssociationPeopleDataFilePath, value)) return;
                _importAssociationPeopleDataFilePath = value;
                OnPropertyChanged("ImportAssociationPeopleDataFilePath");
            }
        }

        public bool RemoveDuplicateBowlerBeforeImport
        {
            get
            {
                return _removeDuplicateBowlerBeforeImport;
            }
            set
            {
                if (_removeDuplicateBowlerBeforeImport == value) return;
                _removeDuplicateBowlerBeforeImport = value;
                OnPropertyChanged("RemoveDuplicateBowlerBeforeImport");
            }
        }

        public bool RemoveDuplicateBowlerAfterImport
        {
            get
            {
                return _removeDuplicateBowlerAfterImport;
            }
            set
            {
                if (_removeDuplicateBowlerAfterImport == value) return;
                _removeDuplicateBowlerAfterImport = value;
                OnPropertyChanged("RemoveDuplicateBowlerAfterImport");
            }
        }

        public long TotalNumberOfLinesInFile
        {
            get
            {
                return _totalNumberOfLinesInFile;
            }
            set
            {
                if (_totalNumberOfLinesInFile == value) return;
                _totalNumberOfLinesInFile = value;
                OnPropertyChanged("TotalNumberOfLinesInFile");
            }
        }

        public long CurrentLineNumber
        {
            get
            {
                return _currentLineNumber;
            }
            set
            {
                // Setting the same number again raises nothing, but each new line number raises
                // one notification. Updating it per line on a 10,000-line file therefore raises
                // 10,000 notifications.
                if (_currentLineNumber == value) return;
                _currentLineNumber = value;
                OnPropertyChanged("CurrentLineNumber");
            }
        }

        public long? LocalAssociationId
        {
            get
            {
                return _localAssociationId;
            }
            set
            {
                // Null means no association. Nullable.Equals treats two nulls as equal, so only
                // moves such as null to 5 or 5 to null, or between different ids, raise a change.
                if (Nullable.Equals(_localAssociationId, value)) return;
                _localAssociationId = value;
                OnPropertyChanged("LocalAssociationId");
            }
        }

        #endregion
    }
}
