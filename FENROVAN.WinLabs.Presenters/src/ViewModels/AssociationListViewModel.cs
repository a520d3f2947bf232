/*
 * Stores the state of an association list screen: two database lists, a validated Name and a
 * HasSingleModeDbs flag, each setter calling OnPropertyChanged only when its value changes. Both
 * lists start null and are not linked to each other here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public partial class AssociationListViewModel : BaseViewModel
    {
        /// <summary>
        /// Compared by reference, as is Databases: a new List raises the change, while edits made
        /// inside the current list do not.
        /// </summary>
        private List<Database> lockedDatabases;
        public List<Database> LockedDatabases
        {
            get
            {
                return lockedDatabases;
            }
            set
            {
                if (value == lockedDatabases)
                    return;

                lockedDatabases = value;
                OnPropertyChanged("LockedDatabases");
            }
        }

        private List<Database> databases;
        public List<Database> Databases
        {
            get
            {
                return databases;
            }
            set
            {
                if (value == databases)
                    return;

                databases = value;
                OnPropertyChanged("Databases");
            }
        }

        private string name;
        /// <summary>
        /// Required rejects null, empty or whitespace and StringLength caps it at 50, but only when
        /// a validator reads these attributes; the setter itself stores a 60-character name
        /// unchanged.
        /// </summary>
        [Required]
        [StringLength(50, ErrorMessage = "Description Max Length is 50")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                if (string.Equals(name, value))
                    return;

                name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Stored as given; it is not computed from Databases.
        /// </summary>
        private bool _hasSingleModeDbs;
        public bool HasSingleModeDbs
        {
            get
            {
                return _hasSingleModeDbs;
            }
            set
            {
                if (_hasSingleModeDbs == value)
                    return;

                _hasSingleModeDbs = value;
                OnPropertyChanged("HasSingleModeDbs");
            }
        }
    }
}
