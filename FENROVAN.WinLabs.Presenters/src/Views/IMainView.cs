/*
 * Contract for the application's main window, grouped into title, centers, tournaments, lifecycle,
 * associations and reporting sections. Presenters use it to select the current center and
 * tournament, open manager windows and navigation tabs, track child views and open reports in
 * several ways. It also carries the application state machine, an error display for validation
 * responses, and lock and unlock calls.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Options;
using FENROVAN.WinLabs.Presenters.Locking;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IMainView : IBaseView
    {

        // Navigation / Window Title
        // ========================================================================
        string SubTitle { get; set; }
        string SubSubTitle { get; set; }
        bool CanUpdateTitle { get; set; }
        bool ShowToolbarTitles { get; }
        void SetClosedTitleText();
        /// <summary>
        /// Takes whether the database is a test one, so the title can reflect that.
        /// </summary>
        void SetTitleText(bool isTestDB);

        // Centers / Leagues / Bowlers
        // ========================================================================
        List<Center> Centers { get; set; }
        Center SelectedCenter { get; set; }
        /// <summary>
        /// All three arguments are optional: both ids default to null and selectCenterTabByDefault
        /// to false.
        /// </summary>
        void ShowCenterManager(long? centerId = null, long? leagueId = null, bool selectCenterTabByDefault = false);
        void ShowCenterNavTab(IBaseView form);

        // Tournaments
        // ========================================================================
        long CurrentTournamentId { get; set; }

        List<Tournament> Tournaments { get; set; }
        Tournament SelectedTournament { get; set; }
        void ShowTournamentManager(long? tournamentId);
        void SelectTournament(long? tournamentId);
        void RefreshTournaments();
        void ShowTournamentNavTab(IBaseView form);

        // Application Lifecycle
        // ========================================================================
        void Exit();
        bool ShowExitPrompts { get; set; }
        bool ShowBackupExitPrompt { get; set; }

        /// <summary>
        /// The predicate defaults to null. The bool result is left for the caller to act on.
        /// </summary>
        bool CloseChildren(Predicate<object> shouldCloseCallback = null);

        void AddChild(IBaseView view);
        /// <summary>
        /// A settable List of IBaseView, so callers can replace it as a whole.
        /// </summary>
        List<IBaseView> Views { get; set; }

        bool IsAdmin { get; set; }

        // Associations
        // ========================================================================
        int DatabaseCount { get; set; } 
        void ShowAssociation(string name);
        void CloseAssociation();
        void ShowConnectionString();
        void ShowSendAndReceived();
        void ShowAssociationProperties();
        void ShowMembershipProductWizard();


        // Reporting
        // ========================================================================
        void LoadReports();
        void UnLoadReports();
        /// <summary>
        /// ShowReport has four overloads: by title and name, by report object, by report name with
        /// filters, and by report object with filters. The two that take an IReport return the
        /// IBaseView they open. separateWindow defaults to true in the overload without filters and
        /// to false in the one with filters.
        /// </summary>
        void ShowReport(string title, string name);
        /// <summary>
        /// Modal variant that takes an IReport and an optional ViewerOption.
        /// </summary>
        void ShowReportModal(string title, IReport report, ViewerOption viewerOption = null);
        IBaseView ShowReport(string title, IReport report, bool separateWindow = true, ViewerOption viewerOption = null);
        void ShowReport(string reportName, List<ReportFilter> filters, bool showModal = false);
        IBaseView ShowReport(string title,
                 IReport report,
                 List<ReportFilter> filters,
                 bool separateWindow = false, ViewerOption viewerOption = null);
        
        void AlignWindowLeft(IBaseView view);
        void AlignWindowRight(IBaseView view);
        void Restart();

        /// <summary>
        /// Held on the main view and settable by callers.
        /// </summary>
        ApplicationStateMachine ApplicationStateMachine { get; set; } 

        /// <summary>
        /// Shows only the errors of a ValidationResponse; the title defaults to null.
        /// </summary>
        void ShowOnlyErrors(ValidationResponse validationResponse, string errorTitle = null);
        void RefreshLeftPanel();
        void ShowNewAssociation();

        /// <summary>
        /// Lock defaults to LockStatus.CompletelyLocked, while Unlock has no default and needs the
        /// status named.
        /// </summary>
        void Lock(LockStatus lockStatus = LockStatus.CompletelyLocked);
        void Unlock(LockStatus lockStatus);
        /// <summary>
        /// Takes a LocalAssociation and answers as a bool.
        /// </summary>
        bool IsTestMode(LocalAssociation getAssociation);
    }
}
