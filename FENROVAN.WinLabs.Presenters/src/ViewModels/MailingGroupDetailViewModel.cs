/*
 * Holds the editable fields of one mailing group for a bound form. Name and MailingNote carry
 * Required attributes, so data-annotation validation flags them when they are null, empty or
 * whitespace. Each setter compares with the stored value and raises a change notification, under
 * the property's own name, only on a real change. MailingGroup holds a lookup list rather than a
 * single group.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLabs.Presenters.EventArguments;

#endregion

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class MailingGroupDetailViewModel : BaseViewModel
    {
        #region Properties

        /// <summary>
        /// Private, so the handler it stores is reachable only inside this class; setting it still
        /// raises a change notification named ItemSaved.
        /// </summary>
        private EventHandler<IdNameEventArgs> ItemSaved
        {
            get { return _itemSaved; }
            set
            {
                if (_itemSaved == value) return;
                _itemSaved = value;
                OnPropertyChanged("ItemSaved");
            }
        }

        private long _id;
        public long Id
        {
            get { return _id; }
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        private string _name;
        private EventHandler<IdNameEventArgs> _itemSaved;

        [Required(ErrorMessage = "Field is Required")]
        public string Name
        {
            get { return _name; }
            set
            {
                if (string.Equals(_name, value)) return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Backing field for MailingNote, not for the MailingGroup list.
        /// </summary>
        private string _mailingGroup;
        [Required(ErrorMessage = "Field is Required")]
        public string MailingNote
        {
            get { return _mailingGroup; }
            set
            {
                if (string.Equals(_mailingGroup, value)) return;
                _mailingGroup = value;
                OnPropertyChanged("MailingNote");
            }
        }

        private DateTime? _dateCreated;
        public DateTime? DateCreated
        {
            get { return _dateCreated; }
            set
            {
                // object.Equals handles nulls, so going from null to null raises nothing; two
                // values with the same ticks count as equal.
                if (Equals(_dateCreated, value)) return;
                _dateCreated = value;
                OnPropertyChanged("DateCreated");
            }
        }

        private DateTime? _dateModified;
        public DateTime? DateModified
        {
            get { return _dateModified; }
            set
            {
                if (Equals(_dateModified, value)) return;
                _dateModified = value;
                OnPropertyChanged("DateModified");
            }
        }

        private List<SimpleLookup> _lookups;
        public List<SimpleLookup> MailingGroup
        {
            get { return _lookups; }
            set
            {
                // Reference comparison: a new list with the same items still notifies, while
                // changing items inside the current list does not.
                if (_lookups == value) return;
                _lookups = value;
                OnPropertyChanged("MailingGroup");
            }
        }

        #endregion
    }
}
