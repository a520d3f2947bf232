#region

using System.Collections.Generic;
using FENROVAN.WinLABS.Business;

#endregion

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    /// <summary>
    /// Form data for choosing a league's officers and their roles.
    /// </summary>
    public class LeagueOfficerFormViewModel : BaseViewModel
    {
        #region field declarations

        private List<SimpleLookup> _roles;
        private long _leagueId;
        private bool _canTreasurerAndSecretaryBeSame;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates an instance of the LeagueOfficerFormViewModel
        /// </summary>
        public LeagueOfficerFormViewModel()
        {
            // Both lists start empty rather than null so bindings can enumerate them before
            // anything is loaded.
            Roles = new List<SimpleLookup>();
            Officers = new List<LeagueOfficerViewModel>();
        }

        #endregion

        /// <summary>
        /// Returns a list or SimpleLookup objects representing all of the officer roles
        /// </summary>
        public List<SimpleLookup> Roles
        {
            get { return _roles; }
            set
            {
                // The check compares references, so a new list with the same items still raises a
                // change notice while setting the same list again does not.
                if (_roles == value) return;
                _roles = value;
                OnPropertyChanged("Roles");
            }
        }

        /// <summary>
        /// Gets or sets the selected officer role.
        /// </summary>
        public string SelectedRole { get; set; }

        /// <summary>
        /// Gets or sets the league id
        /// </summary>
        public long LeagueId
        {
            get { return _leagueId; }
            set
            {
                if (_leagueId == value) return;
                _leagueId = value;
                OnPropertyChanged("LeagueId");
            }
        }

        /// <summary>
        /// Gets or sets the selected Officer Object
        /// </summary>
        public LeagueOfficerViewModel SelectedOfficer { get; set; }

        /// <summary>
        /// Gets or sets the collection of Officers Associated with this session
        /// </summary>
        public List<LeagueOfficerViewModel> Officers { get; set; }

        /// <summary>
        /// Is the Same Person acting as both the Secreatry and Treasurer
        /// </summary>
        public bool IsTreasurerAndSecretary { get; set; }

        /// <summary>
        /// Can the Same Person acting as both the Secreatry and Treasurer
        /// </summary>
        public bool CanTreasurerAndSecretaryBeSame
        {
            get { return _canTreasurerAndSecretaryBeSame; }
            set
            {
                // Repeat assignments of the same value are ignored, which keeps the bound form
                // from refreshing for nothing.
                if (_canTreasurerAndSecretaryBeSame == value) return;
                _canTreasurerAndSecretaryBeSame = value;
                OnPropertyChanged("CanTreasurerAndSecretaryBeSame");
            }
        }
    }
}
