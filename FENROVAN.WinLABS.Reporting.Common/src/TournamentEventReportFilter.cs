using System;
using System.Collections.Generic;
using System.Data;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;

namespace FENROVAN.WinLABS.Reporting.Common
{
    /// <summary>
    /// Tournament and event selection filter, shown on the "Tournament Event Criteria" tab.
    /// </summary>
    [Serializable]
    public class TournamentEventReportFilter 
        : ReportFilter, IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper 
    {
        #region Construction - Public

        /// <summary>
        /// Initializes a new instance of the <see cref="TournamentEventReportFilter" /> class.
        /// </summary>
        public TournamentEventReportFilter()
        {
            Name = "TournamentEventReportFilter";
            TabName = "Tournament Event Criteria";
            // Tournament and Event start as empty strings rather than null.
            Tournament = "";
            Event = "";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TournamentEventReportFilter" /> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public TournamentEventReportFilter(string connectionString) : this()
        {
            // ConnectionString must be set before LoadTournaments, which reads it. The
            // parameterless constructor loads nothing and leaves Tournaments null.
            ConnectionString = connectionString;
            LoadTournaments();
        }

        #endregion

        #region Properties - Public

        /// <summary>
        /// Gets or sets the tournament.
        /// </summary>
        /// <value>
        /// The tournament.
        /// </value>
        public string Tournament { get; set; }

        /// <summary>
        /// Gets or sets the event.
        /// </summary>
        /// <value>
        /// The event.
        /// </value>
        public string Event { get; set; }

        /// <summary>
        /// Gets or sets the connection string.
        /// </summary>
        /// <value>
        /// The connection string.
        /// </value>
        public string ConnectionString { get; set; }

        /// <summary>
        /// Gets or sets the tournaments.
        /// </summary>
        /// <value>
        /// The tournaments.
        /// </value>
        public DataTable Tournaments { get; set; }

        /// <summary>
        /// Gets or sets the events.
        /// </summary>
        /// <value>
        /// The events.
        /// </value>
        public DataTable Events { get; set; }
        #endregion Properties - Public

        #region Methods - Public

        /// <summary>
        /// Gets the filter list.
        /// </summary>
        /// <returns></returns>
        public List<string> GetFilterList()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the selection criteria display list.
        /// </summary>
        /// <returns></returns>
        public List<string> GetSelectionCriteriaDisplayList()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Methods - Private

        /// <summary>
        /// Loads the tournaments.
        /// </summary>
        private void LoadTournaments()
        {
            // Replaces Tournaments with whatever FilterHelper returns for the current
            // ConnectionString.
            Tournaments = FilterHelper.LoadTournaments(ConnectionString);
        }

        /// <summary>
        /// Loads the events.
        /// </summary>
        /// <param name="sessionId">The session identifier.</param>
        private void LoadEvents(string sessionId)
        {
            Events = FilterHelper.LoadEvents(ConnectionString, sessionId, false, false);
        }

        #endregion Methods - Private
    }
}
