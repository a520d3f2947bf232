/*
 * Returns the latest version text from the version service as the database version, fetching it
 * anew on each call.
 */
#region Using Directives
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLABS.Business;
#endregion

namespace FENROVAN.WinLabs.Presenters.Presenters
{
    public class AboutPresenter : BasePresenter
    {
        #region Member Variables
        private readonly IVersionService _versionProvider;
        #endregion

        public AboutPresenter(IVersionService versionProvider)
        {
            _versionProvider = versionProvider;
        }

        public string GetDatabaseVersion()
        {
            return _versionProvider.GetLatestText();
        }
    }
}
