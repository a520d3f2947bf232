/*
 * Holds the register's transaction rows; the presenter replaces this whole list on each reload and
 * then rebinds.
 */
#region Using Directives

using System.Collections.Generic;

#endregion

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class LeagueRegisterViewModel : BaseViewModel
    {
        #region properties

        public List<LeagueRegisterItemViewModel> LeagueAccountTransactions { get; set; }

        #endregion
    }
}
