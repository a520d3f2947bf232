/*
 * Holds the member list of a mailing group, the selected member, and the ids of one membership row
 * for binding. Every setter raises a change notification only when the value actually changes, and
 * lists and members are compared by reference. The three Range-checked ids span the whole long
 * range, so any value passes that check. mailingGroupId and MailingGroupId are separate properties
 * with separate fields that differ only in case.
 */
#region NameSpaces

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class MailingGroupMembersViewModel : BaseViewModel
    {
        #region Properties
        private List<MailingGroupMember> _mailingGroupMembers;
        private MailingGroupMember _selectedMember;
        /// <summary>
        /// Backs mailingGroupId, the lower-case property, not MailingGroupId.
        /// </summary>
        private long _lowerCaseMailingGroupId;
        private long _mailingGroupId;
        private long _personId;
        private long _id;

        public List<MailingGroupMember> MailingGroupMembers
        {
            get { return _mailingGroupMembers; }
            set
            {
                // Reference comparison; editing the current list in place raises nothing.
                if (_mailingGroupMembers == value) return;
                _mailingGroupMembers = value;
                OnPropertyChanged("MailingGroupMembers");
            }
        }

        public MailingGroupMember SelectedMember
        {
            get { return _selectedMember; }
            set
            {
                if (_selectedMember == value) return;
                _selectedMember = value;
                OnPropertyChanged("SelectedMember");
            }
        }

        public long mailingGroupId
        {
            get { return _lowerCaseMailingGroupId; }
            set
            {
                if (_lowerCaseMailingGroupId == value) return;
                _lowerCaseMailingGroupId = value;
                // The notification name matches the lower-case property exactly, so bindings to
                // MailingGroupId do not see it.
                OnPropertyChanged("mailingGroupId");
            }
        }

        /// <summary>
        /// In the message, {1} and {2} are filled with the range minimum and maximum.
        /// </summary>
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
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

        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long MailingGroupId
        {
            get { return _mailingGroupId; }
            set
            {
                if (_mailingGroupId == value) return;
                _mailingGroupId = value;
                OnPropertyChanged("MailingGroupId");
            }
        }

        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long PersonId
        {
            get { return _personId; }
            set
            {
                if (_personId == value) return;
                _personId = value;
                OnPropertyChanged("PersonId");
            }
        }

        #endregion
    }
}
