/*
 * Holds the list of mailing groups for binding and the currently selected one. Replacing the list
 * raises a change notification, but SelectedMailingGroup is a plain property and raises none.
 */
#region NameSpaces

using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class MailingGroupsViewModel : BaseViewModel
    {
        #region Properties
        private List<MailingGroup> _mailingGroups;

        public List<MailingGroup> MailingGroups
        {
            get { return _mailingGroups; }
            set
            {
                if (_mailingGroups == value) return;
                _mailingGroups = value;
                OnPropertyChanged("MailingGroups");
            }
        }

        public MailingGroup SelectedMailingGroup { get; set; }
        #endregion
    }
}
