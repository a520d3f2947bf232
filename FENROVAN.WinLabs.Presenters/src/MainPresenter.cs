/*
 * Drives the main window. It fills the view's center and tournament lists from the services and
 * keeps them current when a center is saved or deleted. Opening or closing an association
 * invalidates the cache, then reloads or clears the view, and the presenter also launches dialogs
 * such as new season, association search, database rebuild and connection change. Report metadata
 * loads on a background worker into ReportInstances, which CreateReport later searches by path.
 * Two password prompts compare the entered text with a value derived from the current date through
 * the transmit-file service. A correct unlock switches single-mode databases to multi-user before
 * the view is told it is unlocked.
 */
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.WinForms.Forms.Reporting;
using FENROVAN.WinLABS.WinForms.Forms.Tools;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;
using FENROVAN.WinLabs.Presenters.Locking;
using FENROVAN.WinLabs.Presenters.Presenters.Main;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;
using FENROVAN.WinLabs.Presenters.Views.Tools.StartNewSeasons;
using FENROVAN.WinLabs.Presenters.Workflow.AppServices;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLabs.Presenters
{
    public class MainPresenter:BasePresenter
    {
        /// <summary>
        /// These view factories produce a new view on each call, so every dialog starts from a
        /// fresh instance.
        /// </summary>
        private readonly Func<IAssociationSearchView> _associationSearchViewFactory;
        private readonly Func<IRebuildDatabaseView> _rebuildDatabaseServiceFactory;
        private readonly Func<IGetInputFromUser> _getInputFromUser;
        private readonly Func<IProcessingView> _processingViewFactory;
        private readonly IConfiguration _configuration;
        private readonly IUSBCConfigurationManager _configurationManager;
        private readonly ITransmitFileService _transmitFileService; 
        private readonly ICacheService _cacheService;
        private readonly ICenterService _centerService;
        private readonly ITournamentService _tournamentService;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IApplicationOptionService _applicationOptionService;
        private readonly IMembershipProductService _membershipProductService; 
        private readonly IReportFactory _reportFactory;
        private readonly IVersionService _versionService;
        private readonly IOpenAssociationService _openAssociationService;
        private readonly IWinFormSyncService _winFormSyncService;
        private readonly IChangingConnectionService _changingConnectionService;
        private readonly IDatabaseService _databaseService;
        private readonly LastSelectionService _lastSelectionService;
        /// <summary>
        /// Stays null until the background load started by LoadReports has run, and CreateReport
        /// returns null while it is null.
        /// </summary>
        public List<IReportInfo> ReportInstances { get; private set; }

        public MainPresenter(Func<IAssociationSearchView> associationSearchViewFactory, ILocalAssociationService localAssociationService,
            Func<IRebuildDatabaseView> rebuildDatabaseServiceFactory, ITransmitFileService transmitFileService, 
            ICacheService cacheService, IConfiguration configuration, ICenterService centerService,  
            ITournamentService tournamentService, IApplicationOptionService applicationOptionService, 
            IMembershipProductService membershipProductService, IReportFactory reportFactory, IVersionService versionService, 
            IOpenAssociationService openAssociationService, IWinFormSyncService winFormSyncService, 
            IChangingConnectionService changingConnectionService, Func<IGetInputFromUser> getInputFromUser, 
            IDatabaseService databaseService, Func<IProcessingView> processingViewFactory, LastSelectionService lastSelectionService,
            IUSBCConfigurationManager configurationManager )
        {
            _associationSearchViewFactory = associationSearchViewFactory;
            _localAssociationService = localAssociationService;
            _transmitFileService = transmitFileService;
            _cacheService = cacheService;
            _configuration = configuration;
            _centerService = centerService;
            _tournamentService = tournamentService;
            _applicationOptionService = applicationOptionService;
            _membershipProductService = membershipProductService; 
            _reportFactory = reportFactory;
            _versionService = versionService;
            _openAssociationService = openAssociationService;
            _winFormSyncService = winFormSyncService;
            _changingConnectionService = changingConnectionService;            
            _getInputFromUser = getInputFromUser;
            _databaseService = databaseService;
            _processingViewFactory = processingViewFactory;
            _lastSelectionService = lastSelectionService;
            _configurationManager = configurationManager;
            _rebuildDatabaseServiceFactory = rebuildDatabaseServiceFactory;
         
        }

        /// <summary>
        /// True only when the local association's type equals the state association code.
        /// </summary>
        public bool ShowAssociationsMenu()
        {
            var association = _localAssociationService.GetAssociation();
            return association.AssociationType == AssociationTypes.StateAssociation.Code;
        }

        public IMainView View { get; set; }

        public void ShowStartNewSeason()
        {
            // Stops if the view declines to close its child windows, so the new-season dialog
            // never opens alongside them.
            if (!View.CloseChildren())
            {
                return;
            }

            
            // The dialog comes from the service locator rather than an injected factory, and the
            // using block disposes it after its modal run.
            using(var view = ServiceLocator.GetObject<IStartNewSeasonView>())
            {
                view.Title = "Start New Season";

                view.ShowDialog();

            }
        }

        /// <summary>
        /// Any entry with the saved center's Id is removed first, so an edited center replaces its
        /// old copy instead of appearing twice. A hidden center is only removed. A visible one is
        /// re-added, the list is re-sorted, and it becomes the selection.
        /// </summary>
        public void OnCenterSaved(Center center)
        {
          List<Center> centers = View.Centers;
          centers.RemoveAll(x => x.Id == center.Id);

          if (!center.IsHidden)
          {
            centers.Add(center);
            View.Centers = _centerService.OrderCenterList(centers);

            // Reassigns only when another center, or none, is selected, which avoids a redundant
            // selection change.
            if (View.SelectedCenter == null || View.SelectedCenter.Id != center.Id)
            {
              View.SelectedCenter = center;
            }
          }
          else
          {
            View.Centers = _centerService.OrderCenterList(centers);
          }
        }

        public void OnCenterDeleted(Center center)
        {
            var centers = View.Centers;
            centers.RemoveAll(x => x.Id == center.Id);
            View.Centers = _centerService.OrderCenterList(centers);
            // Selection moves to the first entry left in the local list, or to null when no
            // centers remain.
            View.SelectedCenter = centers.FirstOrDefault();
        }

        public void OpenAssociation(string name)
        {
            // The cache is cleared before anything is read, so the association, centers and
            // tournaments come from the newly opened data and not from the previous association.
            _cacheService.InvalidateCache();
            var localAssociation = _localAssociationService.GetAssociation();
            var isTestMode = IsTestMode(localAssociation);

            View.SetTitleText(isTestMode);
            LoadCentersTournaments();
            View.LoadReports();
        }

        public void LoadCentersTournaments()
        {
          List<Center> centers = _centerService.Get();
          // Hidden centers never reach the view list.
          View.Centers = centers.Where(c => !c.IsHidden).ToList();

          LoadTournaments();
        }

        public void LoadTournaments()
        {
          // Hidden tournaments are dropped and the rest are shown newest first by ScheduleBegins.
          // An empty result goes to the view unchanged.
          List<Tournament> tournaments = _tournamentService.GetActiveTournaments();

          if (tournaments.Any())
          {
            tournaments = tournaments.Where(t => !t.Hidden).ToList();
            tournaments = tournaments.OrderByDescending(x => x.ScheduleBegins).ToList();
          }

          View.Tournaments = tournaments;
        }

        public void SetupDataFolders()
        {
            // Creates the outbox, inbox, data and backup folders named in the application options;
            // CreateDirectory leaves existing folders alone. Any exception, such as from an
            // invalid path, becomes one error message shown to the user instead of propagating.
            // Folders created before the failure stay in place.
            var option = _applicationOptionService.GetOption();
            var response = new SaveResponse();
            try
            {
                System.IO.Directory.CreateDirectory(option.OutBoxFolder);
                System.IO.Directory.CreateDirectory(option.InBoxFolder);
                System.IO.Directory.CreateDirectory(option.LocationOfDataFiles);
                System.IO.Directory.CreateDirectory(option.BackupFolder);
            }
            catch (Exception)
            {
                response.AddErrorMessage(
                    "Unable to create folders.  Please go to the Application Options menu, and set up folders");
            }

            if (!response.IsSuccessful)
            {
                View.SendMessage(response.ErrorMessage);
            }
        
        }

        public bool MustShowProductWizard()
        {
            // The product wizard is needed exactly when no membership product is available for
            // today's date. The other two filter arguments are passed as null.
            var available_products_for_today = _membershipProductService.GetFilteredProductList(DateTime.Today, null, null);
            return available_products_for_today.Count == 0;
        }

        public void ShowAssociationSearch()
        {
            using (var view = _associationSearchViewFactory())
            {
                view.ShowImportButton = true;
                view.Title = "Select FENROVAN Association";
                view.AllowSelect = false;

                view.ShowDialog(View);
            }
        }

        public IReport CreateReport(string name)
        {
            if (ReportInstances == null)
            {
                return null;
            }

          // Finds the report info whose ReportPath equals the given name and asks the factory to
          // build the report from that path.
          var naviInfo = ReportInstances.Find(r => r.ReportPath == name);
          var reportInstance = _reportFactory.Create(naviInfo.ReportPath);

          return reportInstance;
        }

        public ILastSelection GetSelection()
        {
            return _lastSelectionService.LastSelection;
        }

        /// <summary>
        /// Test mode holds when the association's test database flag is set, or when the production
        /// FTP server option contains "test" in any letter case; for example, "Test-Server"
        /// qualifies.
        /// </summary>
        public bool IsTestMode(LocalAssociation localAssociation)
        {
            if (localAssociation.TestDatabaseFlag)
            {
                return true;
            }

            if (_applicationOptionService.GetOption().ProductionFTPServer.ToLower().Contains("test"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Uses the input dialog passed in rather than the factory. Cancelling returns false and
        /// leaves IsNetworkAdmin untouched. Otherwise a matching entry sets the flag true, while a
        /// mismatch shows a warning and sets it false. The flag's resulting value is returned.
        /// </summary>
        public bool SetNetworkAdmin(IGetInputFromUser getInputFromUser)
        {
            var message = @"WARNING: You are about to enable an advanced feature, used only to configure network connectivity.  Please restart the application after changing the settings to prevent data loss." + Environment.NewLine + Environment.NewLine + @"Please enter the password provided by FENROVAN headquarters to enable network configuration:";
            
            var caption = "Please enter password";
            getInputFromUser.Message = message;
            getInputFromUser.Caption = caption;


            // Pinned to January 1 of the current year, so the derived password stays the same for
            // the whole year.
            var today = new DateTime(DateTime.Now.Year, 1, 1);
            var todayString = today.ToString("yyyyMMdd");
            var stringPassword = _transmitFileService.TransmitPassword(todayString).ToUpper();

            // Admins see the correct password prefilled, and everyone else starts with an empty
            // box.
            var initialValue = _configuration.IsAdmin ? stringPassword : "";
            getInputFromUser.Input = initialValue;

            getInputFromUser.ShowDialog(View);

            var response = getInputFromUser.DialogResultView == DialogResultView.OK;

            if (!response)
            {
                return false;
            }

            var enteredPassword = getInputFromUser.Input;

            

            // The comparison is ordinal and case-sensitive against the uppercased value, so a
            // lowercase entry fails.
            if (stringPassword == enteredPassword)
            {
                _configuration.IsNetworkAdmin = true;
            }
            else
            {
                View.SendWarningMessage("Incorrect Password");
                _configuration.IsNetworkAdmin = false;
            }

            return _configuration.IsNetworkAdmin;

        }

        public bool IsAdmin()
        {
            return _configuration.IsAdmin;
        }

        public void CloseAssociation()
        {
            // The association is closed and the cache cleared first, so nothing from it is reused.
            // The title, navigation tab, lists and reports are then reset in the view.
            _openAssociationService.Close();
            _cacheService.InvalidateCache();

            View.SetClosedTitleText();

            View.ShowCenterNavTab(null);
            View.Centers = null;
            View.Tournaments = null;
            View.UnLoadReports();
        }

        public void ShowDatabaseRebuilder()
        {
            // Same guard as the new-season dialog, but checked through View.MainView.
            if (!View.MainView.CloseChildren())
            {
                return;
            }

            var rebuildView = _rebuildDatabaseServiceFactory();
            rebuildView.ShowDialog(View);
        }

        public void SetLogging(bool enableLogging)
        {
            Logger.SetAdminLogging(enableLogging);
        }

       

        public string CreateHelpEmailBody()
        {
            var association = _localAssociationService.GetAssociation();
            var isTestMode = IsTestMode(association);
            var currentVersionText = _versionService.GetLatestText();

            // Combines the association, its test-mode state and the latest version text into the
            // help email body.
            var sb = HelpEmailUtility.CreateHelpEmailBody(association, isTestMode, currentVersionText);
            return sb.ToString();
        }

        public string CreateHelpEmailSubject()
        {
            var association = _localAssociationService.GetAssociation();
            var isTestMode = IsTestMode(association);
            // The subject starts from the association name and is marked as testing data when in
            // test mode.
            var text = association.AssociationName;

            if (isTestMode)
            {
                text += " (Testing/Training Data)";
            }

            var sb = HelpEmailUtility.CreateHelpEmailSubject(text, association);

            return sb.ToString();
        }

        public void ChangeDbTo(string name)
        {
            _openAssociationService.Open(name);
        }

        public void LoadReports(string reportDll, Action reportsLoaded)
        {            
            // GetReportList runs on a background worker and assigns ReportInstances. The callback
            // is registered for worker completion, so ReportInstances is reliably filled only from
            // that callback onward.
            _winFormSyncService
                        .StartBackground(() => { ReportInstances = GetReportList(reportDll); })
                        .WorkerCompleted(reportsLoaded);
        }

  
        private List<IReportInfo> GetReportList(string reportDll)
        {           
            var result = ReportsManifest.GetReportList(reportDll);

            // Instead of throwing on the worker, a delegate that throws a wrapping exception is
            // handed to the sync service's SyncronizeScheduled. The result's report list is
            // returned either way.
            if (result.Exception != null)
            {
                _winFormSyncService.SyncronizeScheduled(() =>
                {
                    throw new Exception("Report Load Exception", result.Exception);
                });
            }

            return result.Reports;
        }

        public void ShowChangingConnection()
        {

          _changingConnectionService.Show(View);
        }

        public void UnlockApp()
        {

          string message =
  @"You are attemping to unlock WinLABS. You must have a password to proceed." +
  Environment.NewLine +
  @"The password is available from the Bowling Headquarter's helpdesk." +
  Environment.NewLine +
  @"Please enter the password or press 'Cancel' to exit.";

          string caption ="Enter Password to Unlock WinLABS";          

          // The unlock password is TransmitPassword of today's month and day as four digits,
          // uppercased, so it changes every day, unlike the yearly network password.
          var today = DateTime.Now;
          var password = _transmitFileService.TransmitPassword(today.ToString("MMdd")).ToUpper();
          var initialPassword = "";

          if (_configuration.IsAdmin)
          {
            initialPassword = password;
          }

          var enteredPassword = GetPassword(caption, message, initialPassword);

          // A blank or whitespace entry exits without any message. A wrong entry warns, and only a
          // match goes on to unlock the databases and then the view.
          if (string.IsNullOrWhiteSpace(enteredPassword))
          {
            return;
          }

          if (enteredPassword != password)
          {
            View.SendWarningMessage("The password entered is not correct.");
            return;
          }

          UnlockDbs();

          View.Unlock(LockStatus.Unlocked);              
        }

        private string GetPassword(string caption, string message, string initialValue)
        {
          string enteredPassword = "";
          // The dialog runs inside View.SyncronizeWithWait, and its Input is captured through the
          // closure. Input is read whichever button closed the dialog, so the caller decides what
          // an empty or unchanged value means.
          View.SyncronizeWithWait(() =>
                                    {

                                      using (var view = _getInputFromUser())
                                      {
                                        view.Message = message;
                                        view.Caption = caption;
                                        view.Input = initialValue;

                                        ((IBaseView)view).ShowDialog(View);
                                        enteredPassword = view.Input;
                                      }
                                    });

          return enteredPassword;
        }

        private void UnlockDbs()
        {
          // Collected inside the Process handler and checked only after the processing dialog has
          // been disposed.
          List<Database> failedDbs = new List<Database>();

          using (var view = _processingViewFactory())
          {

            view.Process += () =>
                                        {
                                          var dbs = _databaseService.Get();

                                          foreach (var database in dbs)
                                          {
                                            // Only databases in single mode are switched, and each
                                            // one for which SetDatabaseMultiUser returns false is
                                            // recorded as failed.
                                            if (database.IsSingleMode)
                                            {
                                              var result = _databaseService.SetDatabaseMultiUser(database.Name);

                                              if (result == false)
                                              {
                                                failedDbs.Add(database);
                                              }
                                            }
                                          }
                                        };

            view.ShowDialog(View);
          }

          if (failedDbs.Any())
          {
            var suffix = "Please make sure other users close WinLABS and then try again.";
            // Several failures are listed one name per line ahead of the suffix. For example, two
            // failed databases produce one warning with both names on separate lines. A single
            // failure is named in quotes instead.
            if (failedDbs.Count > 1)
            {
              var sb = new StringBuilder();
              foreach (var failedDb in failedDbs)
              {
                sb.AppendLine(failedDb.Name);
              }

              var message = "We were unabled to unlock the following databases: " + Environment.NewLine + sb + suffix;
              View.SendWarningMessage(message );
            }
            else
            {
              View.SendWarningMessage(string.Format("We were unabled to unlock '{0}'.{1}{2}", failedDbs.First().Name, Environment.NewLine, suffix));
            }
          }
        }
    }
}
