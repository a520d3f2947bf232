/*
 * Carries one sign-up entry as a row: its own id, an entry number, contact and sponsor text, the
 * date received, a status text, and the ids of the entry and its contact. It derives from
 * EntityBase and overrides Id. Each setter returns early when the value equals the stored one, and
 * otherwise stores it and reports the property name through OnPropertyChanged; no property is
 * derived from another.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    #region Using Directives

    using System;

    using FENROVAN.WinLABS.Entities;

    #endregion

    public class SignUpEntryItem : EntityBase
    {
        #region Fields (8)

        /// <summary>
        /// _id, _entry_id and _entry_contact_id are three separate long keys that default to 0; the
        /// class does not keep any of them equal to another.
        /// </summary>
        private long _id;
        private int _entryNumber;
        private string _entryContact;
        private string _entrySponsor;
        /// <summary>
        /// Nullable, so the row can hold no date at all.
        /// </summary>
        private DateTime? _dateReceived;
        /// <summary>
        /// Free text; no set of allowed values is enforced here.
        /// </summary>
        private string _status;
        private long _entry_id;
        private long _entry_contact_id;

        #endregion Fields

        #region Properties (8)

        public override long Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value)
                {
                    return;
                }

                _id = value;
                OnPropertyChanged("Id");
            }
        }

        public int EntryNumber
        {
            get
            {
                return _entryNumber;
            }
            set
            {
                if (_entryNumber == value)
                {
                    return;
                }

                _entryNumber = value;
                OnPropertyChanged("EntryNumber");
            }
        }

        /// <summary>
        /// Strings compare by value, so assigning equal text raises nothing; null and empty are
        /// different, so switching between them does notify.
        /// </summary>
        public string EntryContact
        {
            get
            {
                return _entryContact;
            }
            set
            {
                if (_entryContact == value)
                {
                    return;
                }

                _entryContact = value;
                OnPropertyChanged("EntryContact");
            }
        }

        public string EntrySponsor
        {
            get
            {
                return _entrySponsor;
            }
            set
            {
                if (_entrySponsor == value)
                {
                    return;
                }

                _entrySponsor = value;
                OnPropertyChanged("EntrySponsor");
            }
        }

        /// <summary>
        /// DateTime? compares ticks and ignores Kind, so a value that differs only in Kind leaves
        /// the field unchanged.
        /// </summary>
        public DateTime? DateReceived
        {
            get
            {
                return _dateReceived;
            }
            set
            {
                if (_dateReceived == value)
                {
                    return;
                }

                _dateReceived = value;
                OnPropertyChanged("DateReceived");
            }
        }

        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                if (_status == value)
                {
                    return;
                }

                _status = value;
                OnPropertyChanged("Status");
            }
        }

        public long EntryId
        {
            get
            {
                return _entry_id;
            }
            set
            {
                if (_entry_id == value)
                {
                    return;
                }

                _entry_id = value;
                OnPropertyChanged("EntryId");
            }
        }

        public long EntryContactId
        {
            get
            {
                return _entry_contact_id;
            }
            set
            {
                if (_entry_contact_id == value)
                {
                    return;
                }

                _entry_contact_id = value;
                OnPropertyChanged("EntryContactId");
            }
        }

        #endregion Properties
    }
}
