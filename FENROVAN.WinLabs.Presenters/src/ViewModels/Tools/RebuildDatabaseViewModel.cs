/*
 * Carries the inputs and progress text for a database rebuild as seven bindable string properties:
 * source and destination, a name and national id, a source folder, an additional file, and a
 * status message. Each setter does an ordinal, case-sensitive comparison with the stored value and
 * returns early on a match, so assigning the same text again raises no notification; otherwise it
 * stores the value and calls OnPropertyChanged with the property's name.
 */
#region

using System;

#endregion

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tools
{
    public class RebuildDatabaseViewModel : BaseViewModel
    {
        private string _source;
        private string _destination;
        private string _name;
        private string _nationalid;
        private string _sourceFolder;
        private string _rebuildStatus;
        private string _additionalFile;

        public string Source
        {
            get
            {
                return _source;
            }
            set
            {
                // String.Equals returns true for two nulls, so clearing a source that is already
                // null does nothing, while changing null to "" stores the value and notifies.
                if (String.Equals(_source, value, StringComparison.Ordinal)) return;
                _source = value;
                OnPropertyChanged("Source");
            }
        }

        public string Destination
        {
            get
            {
                return _destination;
            }
            set
            {
                if (String.Equals(_destination, value, StringComparison.Ordinal)) return;
                _destination = value;
                OnPropertyChanged("Destination");
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (String.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public string NationalID
        {
            get
            {
                return _nationalid;
            }
            set
            {
                // The value is stored verbatim with no trimming or format check, so " 123" and
                // "123" count as different values and the change notifies.
                if (String.Equals(_nationalid, value, StringComparison.Ordinal)) return;
                _nationalid = value;
                OnPropertyChanged("NationalID");
            }
        }

        public string SourceFolder
        {
            get
            {
                return _sourceFolder;
            }
            set
            {
                if (String.Equals(_sourceFolder, value, StringComparison.Ordinal)) return;
                _sourceFolder = value;
                OnPropertyChanged("SourceFolder");
            }
        }

        public string RebuildStatus
        {
            get
            {
                return _rebuildStatus;
            }
            set
            {
                // If the same status text, for example "Copying", is assigned twice in a row, only
                // the first assignment notifies; the second returns here.
                if (String.Equals(_rebuildStatus, value, StringComparison.Ordinal)) return;
                _rebuildStatus = value;
                OnPropertyChanged("RebuildStatus");
            }
        }

        public string AdditionalFile
        {
            get
            {
                return _additionalFile;
            }
            set
            {
                if (String.Equals(_additionalFile, value, StringComparison.Ordinal)) return;
                _additionalFile = value;
                OnPropertyChanged("AdditionalFile");
            }
        }

    }
}
